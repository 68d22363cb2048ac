/*
 * Sends commands to a remote HTTP service and reports whether they went through. Sil builds a
 * delete statement for one record type of a firm. Sorgu appends that text to the service URL as
 * the Kod value, and GonderServis posts to that URL and returns the response body. Failures never
 * propagate: GonderServis logs them and returns an empty string, Sorgu turns that or any exception
 * into false, and Sil returns false only when an exception reaches its own handler.
 */
using System;


namespace Lib
{
    public class SunucuGenel
    {
        /// <summary>
        /// Returns false when the service is unreachable or answers with an error, for which
        /// GonderServis logs the failure and returns an empty string.
        /// </summary>
        public static bool Sorgu(string Kod)
        {
            try
            {
                // Kod is concatenated into the query string exactly as given, so the statement
                // text from Sil travels in the URL.
                string url = "https://api.posvendor.example/Api/Sorgu?Kod=" + Kod + "";
                // Any non-empty body counts as success; its content is not inspected.
                return GonderServis(url) != "";
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Tip selects the table and FirmaId always limits the delete. For Kasa, Fis, FisDetay and
        /// Odeme only rows with Tarih on or after Tarih go, and for ZRapor rows with BasTarih on or
        /// after it. Cari, Kategori, Urun and UrunStoksuz remove every row of the firm. An
        /// unrecognized Tip sends nothing and still returns true.
        /// </summary>
        public static bool Sil(int FirmaId, string Tip, DateTime Tarih)
        {

            try
            {
                switch (Tip)
                {
                    case "Cari":
                        // The boolean from Sorgu is discarded, so Sil's result reflects only
                        // whether an exception reached its catch, not whether the service accepted
                        // the delete.
                        Sorgu(string.Format("Delete from SunucuCari where FirmaId = {0}", FirmaId));
                        break;
                    case "Kategori":
                        Sorgu(string.Format("Delete from SunucuKategori where FirmaId = {0}", FirmaId));
                        break;
                    case "Kasa":
                        Sorgu(string.Format("Delete from SunucuKasa Where Tarih >= {0} and FirmaId = {1}", Format.Trh(Tarih, true), FirmaId));
                        break;
                    case "Fis":
                        Sorgu(string.Format("Delete from SunucuFis Where Tarih >= {0} and FirmaId = {1}", Format.Trh(Tarih, true), FirmaId));
                        break;
                    case "FisDetay":
                        Sorgu(string.Format("Delete from SunucuFisDetay where Tarih >= {0} and FirmaId = {1}", Format.Trh(Tarih, true), FirmaId));
                        break;
                    case "Odeme":
                        Sorgu(string.Format("Delete from SunucuOdeme where Tarih >= {0} and FirmaId = {1}", Format.Trh(Tarih, true), FirmaId));
                        break;
                    case "Urun":
                        Sorgu(string.Format("Delete from SunucuUrun where FirmaId = {0}", FirmaId));
                        break;
                    case "UrunStoksuz":
                        // Builds the same statement as the Urun case.
                        Sorgu(string.Format("Delete from SunucuUrun Where FirmaId = {0}", FirmaId));
                        break;
                    case "ZRapor":
                        Sorgu(string.Format("Delete from SunucuZRapor Where FirmaId={0} and BasTarih >={1} ", FirmaId, Format.Trh(Tarih, true)));
                        break;



                }
            }
            catch (Exception xexc)
            {

                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), xexc, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Posts with an empty body (ContentLength 0), so all data travels in the URL; gzip
        /// responses are decompressed before the body is read to the end.
        /// </summary>
        public static string GonderServis(string url)
        {
            try
            {
                string result = string.Empty;
                var httpWebRequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url);
                httpWebRequest.ContentType = "application/x-www-form-urlencoded";
                httpWebRequest.Method = "POST";
                httpWebRequest.ContentLength = 0;
                httpWebRequest.PreAuthenticate = true;
                httpWebRequest.AllowWriteStreamBuffering = false;
                httpWebRequest.AutomaticDecompression = System.Net.DecompressionMethods.GZip;

                // GetResponse throws for error status codes, which lands in the catch below and
                // yields an empty string.
                using (var httpResponse = (System.Net.HttpWebResponse)httpWebRequest.GetResponse())
                using (var stream = httpResponse.GetResponseStream())
                using (var reader = new System.IO.StreamReader(stream))
                {
                    result = reader.ReadToEnd();
                }
                return result;
            }
            catch (Exception xexc)
            {
                // A fresh LibdbHelper connection is created only to write the error log.
                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), xexc, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return "";
            }
        }
    }
}
