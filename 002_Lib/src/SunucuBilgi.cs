/*
 * Looks up company and licence records either in the database, through a given SqlConnection, or
 * from a remote HTTP API that answers in JSON. Database methods query frFirma and related tables
 * or procedures with Dapper and return the first or last matching row. API methods build a
 * query-string URL and fetch it through SunucuGenel.GonderServis or a direct HttpWebRequest with
 * gzip decompression. They then deserialize the body with Json.NET into frTalvaDex or ApiResult.
 * SunucuBul also fills the shared Global connection fields, from the API reply or from fixed
 * fallbacks. Nearly all methods swallow exceptions and return null, 0, an empty string or a
 * default object instead.
 */
using System.Data.SqlClient;
using Dapper;
using System;
using System.IO;
using Newtonsoft.Json;
using System.Linq;
using System.Net;
using System.Reflection;


namespace Lib
{
    public class SunucuBilgi
    {
        public static frTalvaDex Lisans(SqlConnection con, int Nereden, string RegAnahtar)
        {
            try
            {
                var p = new { Nereden, RegAnahtar };
                frTalvaDex frLisans = con.Query<frTalvaDex>("sp_ListTalvaDex", p, commandType: System.Data.CommandType.StoredProcedure).FirstOrDefault();
                return frLisans;
            }
            catch (Exception ex)
            {
                frTalvaDex frLisans = new frTalvaDex();
                frLisans.Aktif = true;
                return frLisans;
            }
        }

        /// <summary>
        /// Fetches the Z-report rows for a company and returns the last row read. With no matching
        /// rows it returns a new report with NakitToplam and KKToplam set to 0; on an error it logs
        /// through Log.Yzdb and returns null.
        /// </summary>
        public static ZRapor SunucuZRapor(SqlConnection con, int FirmaId, DateTime BasTarih, DateTime BitTarih)
        {
            try
            {
                // Because the filter is BasTarih >= start and BitTarih <= end, only reports whose
                // whole period lies inside the range match. Both dates go through Format.Trh(...,
                // true) into the SQL text.
                string sql = string.Format(@"select * from SunucuZRapor Where FirmaId={0} and BasTarih >={1}and BitTarih <={2}"
                    , FirmaId, Format.Trh(BasTarih, true), Format.Trh(BitTarih, true));
                ZRapor Rapor = con.Query<ZRapor>(sql).LastOrDefault();
                if (Rapor == null)
                {
                    ZRapor _ZRaporSunucu = new ZRapor();
                    _ZRaporSunucu.NakitToplam = 0;
                    _ZRaporSunucu.KKToplam = 0;
                    return _ZRaporSunucu;
                }
                else
                {
                    return Rapor;
                }
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, "");
                return null;
            }
        }

        /// <summary>
        /// Finds the company whose KullaniciAdi and Sifre both equal the given values, which are
        /// sent as parameters. It then fills two display fields from SonAktarim: the date formatted
        /// as "dd.MM.yyyy HH:mm", and the text from Genel.azposSonGuncelleme. Returns null when no
        /// row matches or on an error; only errors are logged.
        /// </summary>
        public static frTalvaDex Giris(SqlConnection con, string KullaniciAdi, string Sifre)
        {
            try
            {
                string sql = @"select * from frFirma Where KullaniciAdi= @KullaniciAdi and Sifre = @Sifre";
                frTalvaDex Lisans = con.Query<frTalvaDex>(sql, new { KullaniciAdi, Sifre }).FirstOrDefault();
                if (Lisans != null)
                {
                    Lisans.strSonGuncelleme = Lisans.SonAktarim.ToString("dd.MM.yyyy HH:mm");
                    Lisans.strSonGuncellemeFark = Genel.azposSonGuncelleme(Lisans.SonAktarim);
                }
                return Lisans;
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, "");
                return null;
            }
        }

        /// <summary>
        /// Reads one frFirma row by Id. Returns null when the row is absent or on any error, and
        /// errors are not logged.
        /// </summary>
        public static frTalvaDex Firma(SqlConnection con, int FirmaId)
        {
            try
            {
                string sql = string.Format(@"select * from frFirma where Id = {0}", FirmaId);
                frTalvaDex Lisans = con.Query<frTalvaDex>(sql).FirstOrDefault();
                return Lisans;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the last frFirma row with this Kod, so with duplicates the last row the reader
        /// yields wins. Returns null if none matches or on an error.
        /// </summary>
        public static frTalvaDex FirmaCNo(SqlConnection con, string Kod)
        {
            try
            {
                string sql = @"select * from frFirma Where Kod = @Kod";
                frTalvaDex firma = con.Query<frTalvaDex>(sql, new { Kod }).LastOrDefault();
                return firma;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Uses the same last-row rule as FirmaCNo, keyed by Anahtar.
        /// </summary>
        public static frTalvaDex FirmaAnahtar(SqlConnection con, string Anahtar)
        {
            try
            {
                string sql = @"select * from frFirma Where Anahtar = @Anahtar";
                frTalvaDex firma = con.Query<frTalvaDex>(sql, new { Anahtar }).LastOrDefault();
                return firma;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Matches on both BiosSerial and CpuNo, the hardware values that SunucuEkle.LisansVer
        /// stores; the last matching row wins.
        /// </summary>
        public static frTalvaDex FirmaIlk(SqlConnection con, string Bios, string Cpu)
        {
            try
            {
                string sql = @"select * from frFirma Where BiosSerial = @Bios and CpuNo=@Cpu";
                frTalvaDex firma = con.Query<frTalvaDex>(sql, new { Bios, Cpu }).LastOrDefault();
                return firma;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Asks the API for database connection settings and stores them in Global. A successful
        /// reply's Message is split on '&amp;' into catalog, data source, user id and password, in
        /// that order. The password then has every 'x', '!', '-' and '+' removed; e.g.
        /// "db&amp;srv&amp;usr&amp;axb-1" gives password "ab1". A reply with Status false leaves
        /// Global unchanged. Returns "" on every path.
        /// </summary>
        public static string SunucuBul()
        {
            try
            {
                string Url = @"https://api.pos-lisans.example/Api/GetLic?id=0";
                string Json = SunucuGenel.GonderServis(Url);
                // A non-JSON reply throws here, and a "null" body makes ApiRes null so the next
                // line throws. Either way the catch's fallback settings apply.
                ApiResult ApiRes = JsonConvert.DeserializeObject<ApiResult>(Json);
                if (ApiRes.Status == true)
                {
                    // With fewer than four parts, indexing throws after some Global fields may
                    // already be set. The catch then overwrites all four fields.
                    string[] Kayitlar = ApiRes.Message.Split('&');
                    Global.catalog = Kayitlar[0];
                    Global.datasource = Kayitlar[1];
                    Global.userId = Kayitlar[2];
                    Global.pass = Kayitlar[3];
                    if (Global.pass != "")
                    {
                        Global.pass = Global.pass.Replace("x", "").Replace("!", "").Replace("-", "").Replace("+", "");
                    }
                }
                return "";
            }
            catch (Exception ex)
            {
                Global.catalog = "pos_veritabani";
                // The fallback server is a setting (HKCU Software\Bs\SQL "SunucuServer"); its default stays this address.
                Global.datasource = LibReg.OkuSQL("SunucuServer") != "" ? LibReg.OkuSQL("SunucuServer") : "203.0.113.10\\MSSQLSERVER2014";
                Global.userId = "<DB_USER>";
                Global.pass = "<DB_PASSWORD>";
                Log.YazTxt("Sunucu Bilgileri Öğrenilirken Hata : " + ex.Message.ToString());
                // The password was just assigned a non-empty literal, so this message is written
                // every time the fallback runs.
                if (Global.pass != "")
                {
                    Log.YazTxt("Bilgileri Catch ten Aldım");
                }
                return "";
            }
        }

        /// <summary>
        /// This overload takes no connection. It sends Ne and An as query parameters, reads the
        /// whole reply and deserializes it as frTalvaDex.
        /// </summary>
        public static frTalvaDex Lisans(int Ne, string An)
        {
            try
            {
                string responseFromServer = string.Empty;

                string url = "https://api.pos-lisans.example/Api/LocalOnay?Ne=" + Ne + "&An=" + An;

                var request = (HttpWebRequest)WebRequest.Create(url);

                // This lets a gzip-encoded reply be read as plain text by the StreamReader.
                request.AutomaticDecompression = DecompressionMethods.GZip;
                // The nested usings dispose the reader, stream and response in reverse order, even
                // if reading throws.
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                using (StreamReader reader = new StreamReader(stream))
                {
                    responseFromServer = reader.ReadToEnd();
                }
                // A JSON body of "null" deserializes to null, which is returned as is.
                frTalvaDex frLisans = JsonConvert.DeserializeObject<frTalvaDex>(responseFromServer);
                return frLisans;
            }
            catch (Exception ex)
            {
                frTalvaDex frLisans = new frTalvaDex();
                frLisans.Aktif = true;
                Log.YazTxt("Lisans Öğrenilirken Hata : " + ex.Message.ToString());
                return frLisans;
            }
        }

        /// <summary>
        /// Fetches one company's record from the API by numeric id. Returns null on an error, and
        /// writes the message to the text log.
        /// </summary>
        public static frTalvaDex SerBilgiFirmaId(int Id)
        {
            try
            {
                string url = "https://api.pos-lisans.example/Api/BilgiFirma?Id=" + Id;
                string Json = SunucuGenel.GonderServis(url);
                frTalvaDex frLisans = JsonConvert.DeserializeObject<frTalvaDex>(Json);
                return frLisans;
            }
            catch (Exception ex)
            {
                Log.YazTxt("Firma Bilgi Öğrenilirken Hata : " + ex.Message.ToString());
                return null;
            }
        }

        /// <summary>
        /// Does the same as SerBilgiFirmaId, keyed by Kod.
        /// </summary>
        public static frTalvaDex SerBilgiFirmaKod(string Kod)
        {
            try
            {
                string url = "https://api.pos-lisans.example/Api/BilgiFirmaKod?Kod=" + Kod;
                string Json = SunucuGenel.GonderServis(url);
                frTalvaDex frLisans = JsonConvert.DeserializeObject<frTalvaDex>(Json);
                return frLisans;
            }
            catch (Exception ex)
            {
                Log.YazTxt("Firma Bilgi Öğrenilirken Hata : " + ex.Message.ToString());
                return null;
            }
        }

        /// <summary>
        /// Does the same as SerBilgiFirmaId, keyed by Anahtar.
        /// </summary>
        public static frTalvaDex SerBilgiFirmaAnahtar(string Anahtar)
        {
            try
            {
                string url = "https://api.pos-lisans.example/Api/BilgiFirmaAnahtar?Anahtar=" + Anahtar;
                string Json = SunucuGenel.GonderServis(url);
                frTalvaDex frLisans = JsonConvert.DeserializeObject<frTalvaDex>(Json);
                return frLisans;
            }
            catch (Exception ex)
            {
                Log.YazTxt("Firma Bilgi Öğrenilirken Hata : " + ex.Message.ToString());
                return null;
            }
        }

        /// <summary>
        /// Does the same as SerBilgiFirmaId, keyed by the two hardware values Bi and Cp.
        /// </summary>
        public static frTalvaDex SerBilgiFirmaIlk(string Bi, string Cp)
        {
            try
            {
                string url = "https://api.pos-lisans.example/Api/BilgiFirmaIlk?Bi=" + Bi + "&Cp=" + Cp;
                string Json = SunucuGenel.GonderServis(url);
                frTalvaDex frLisans = JsonConvert.DeserializeObject<frTalvaDex>(Json);
                return frLisans;
            }
            catch (Exception ex)
            {
                Log.YazTxt("Firma Bilgi Öğrenilirken Hata : " + ex.Message.ToString());
                return null;
            }
        }

        /// <summary>
        /// Asks the API for the version recorded for a company and returns ApiResult.Message as a
        /// decimal. Returns 0 when Status is false or on any failure. Convert.ToDecimal uses the
        /// current culture, so "1.5" parses as 1.5 under an English culture but as 15 under
        /// Turkish, where '.' groups thousands.
        /// </summary>
        public static decimal SerVersiyon(int FirmaId)
        {
            try
            {
                string url = "https://api.pos-lisans.example/Api/GetVersiyon?FirmaId=" + FirmaId + "&Pro=Velrozo";
                string Json = SunucuGenel.GonderServis(url);
                ApiResult s = JsonConvert.DeserializeObject<ApiResult>(Json);
                if (s.Status == true)
                {
                    decimal Ver = Convert.ToDecimal(s.Message);
                    return Ver;
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the first frFirma row whose CpuNo equals the given value, or null. Errors are
        /// logged through Log.Yzdb.
        /// </summary>
        public static frTalvaDex CpuKontrol(SqlConnection con, string Cpu)
        {
            try
            {
                string sql = @"select * from frFirma Where CpuNo= @Cpu";
                frTalvaDex Firma = con.Query<frTalvaDex>(sql, new { Cpu }).FirstOrDefault();
                return Firma;
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, "");
                return null;
            }
        }

        /// <summary>
        /// Sends the user name and password as escaped query parameters and returns the Response
        /// string from the ApiResult. Returns "" on any failure, including a "null" or non-JSON
        /// body.
        /// </summary>
        public static string SerGetSunucuLoginOnay(string username, string password)
        {
            try
            {
                string responseFromServer = string.Empty;
                string url = "https://api.pos-lisans.example/Api/LoginOnay?u=" + Uri.EscapeDataString(username) + "&p=" + Uri.EscapeDataString(password);
                var request = (HttpWebRequest)WebRequest.Create(url);
                request.AutomaticDecompression = DecompressionMethods.GZip;
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                using (StreamReader reader = new StreamReader(stream))
                {
                    responseFromServer = reader.ReadToEnd();
                }
                ApiResult sonuc = JsonConvert.DeserializeObject<ApiResult>(responseFromServer);
                return sonuc.Response;
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// Returns the raw Response text for a company's list of accounts. Returns "" on any
        /// failure, so an empty string can mean either no data or an error.
        /// </summary>
        public static string GetSunucuCari(int FirmaId)
        {
            try
            {
                string responseFromServer = string.Empty;
                string url = "https://api.pos-lisans.example/Api/GetCariListe?FirmaId=" + FirmaId;
                var request = (HttpWebRequest)WebRequest.Create(url);
                request.AutomaticDecompression = DecompressionMethods.GZip;
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                using (StreamReader reader = new StreamReader(stream))
                {
                    responseFromServer = reader.ReadToEnd();
                }
                ApiResult sonuc = JsonConvert.DeserializeObject<ApiResult>(responseFromServer);
                return sonuc.Response;
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// Bas and Bit are passed through as text in whatever format the caller chose, unlike
        /// GetSunucuCariEkstre, which formats its dates itself.
        /// </summary>
        public static string GetSunucuUrunSatis(string dil, int FirmaId, string Bas, string Bit)
        {
            try
            {
                string responseFromServer = string.Empty;
                string url = "https://api.pos-lisans.example/Api/GetUrunSatis?Dil=" + dil + "&FirmaId=" + FirmaId + "&Bas=" + Bas + "&Bit=" + Bit;
                var request = (HttpWebRequest)WebRequest.Create(url);
                request.AutomaticDecompression = DecompressionMethods.GZip;
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                using (StreamReader reader = new StreamReader(stream))
                {
                    responseFromServer = reader.ReadToEnd();
                }
                ApiResult sonuc = JsonConvert.DeserializeObject<ApiResult>(responseFromServer);
                return sonuc.Response;
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// Dates are sent as yyyy-MM-dd, so the time of day is dropped; e.g. a Bit of 23:59 on some
        /// day is sent as that day alone.
        /// </summary>
        public static string GetSunucuCariEkstre(int FirmaId, int CariId, DateTime Bas, DateTime Bit)
        {
            try
            {
                string responseFromServer = string.Empty;
                string url = "https://api.pos-lisans.example/Api/GetCariEkstre?FirmaId=" + FirmaId + "&CariId=" + CariId + "&Bas=" + Bas.ToString("yyyy-MM-dd") + "&Bit=" + Bit.ToString("yyyy-MM-dd");
                var request = (HttpWebRequest)WebRequest.Create(url);
                request.AutomaticDecompression = DecompressionMethods.GZip;
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                using (StreamReader reader = new StreamReader(stream))
                {
                    responseFromServer = reader.ReadToEnd();
                }
                ApiResult sonuc = JsonConvert.DeserializeObject<ApiResult>(responseFromServer);
                return sonuc.Response;
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// Works like GetSunucuUrunSatis but with Dil fixed to "tr".
        /// </summary>
        public static string GetSunucuZRapor(int FirmaId, string Bas, string Bit)
        {
            try
            {
                string responseFromServer = string.Empty;
                string url = "https://api.pos-lisans.example/Api/GetZRapor?Dil=tr&FirmaId=" + FirmaId + "&Bas=" + Bas + "&Bit=" + Bit;
                var request = (HttpWebRequest)WebRequest.Create(url);
                request.AutomaticDecompression = DecompressionMethods.GZip;
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                using (StreamReader reader = new StreamReader(stream))
                {
                    responseFromServer = reader.ReadToEnd();
                }
                ApiResult sonuc = JsonConvert.DeserializeObject<ApiResult>(responseFromServer);
                return sonuc.Response;
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// Looks up a licence by CPU value through the API. On failure it returns a new empty
        /// frTalvaDex rather than null, so callers must inspect its fields. A "null" JSON body
        /// still yields null.
        /// </summary>
        public static frTalvaDex SunucuCpuControl(string Cpu)
        {
            try
            {
                string responseFromServer = string.Empty;

                string url = "https://api.pos-lisans.example/Api/CpuControl?Cpu=" + Cpu;

                var request = (HttpWebRequest)WebRequest.Create(url);

                request.AutomaticDecompression = DecompressionMethods.GZip;
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                using (StreamReader reader = new StreamReader(stream))
                {
                    responseFromServer = reader.ReadToEnd();
                }
                frTalvaDex frLisans = JsonConvert.DeserializeObject<frTalvaDex>(responseFromServer);
                return frLisans;
            }
            catch (Exception ex)
            {
                Log.YazTxt("Lisans Öğrenilirken Hata : " + ex.Message.ToString());
                return new frTalvaDex();
            }
        }
    }
}
