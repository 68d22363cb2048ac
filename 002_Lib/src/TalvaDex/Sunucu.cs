/*
 * Sends one firm's data to a remote server. AktarimBaslat reads customers, categories, cash
 * movements, receipts, products and logs through LibdbHelper.con(), then passes each set to a
 * SunucuYolla method that writes it through LibdbHelper.Sunucu(). Most of these methods first
 * clear the firm's rows for that table with SunucuGenel.Sil and then insert the fresh rows one by
 * one, counting each insert that reports a positive result. Each method catches its own
 * exceptions, logs them with Log.Yzdb and returns false, so a failed table does not stop the
 * others. The date window comes from the firm's AktarimGun value.
 */
using Lib;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TalvaDex
{
    public class Sunucu
    {
        /// <summary>
        /// Seçili Firmayı Yedekler
        /// </summary>
        public static bool AktarimBaslat(int FirmaId)
        {
            // AktarimBaslat also returns true when the firm is missing, has Id 0 or has Aktarim
            // off, because nothing is sent in those cases. It returns false only when an exception
            // escapes here. The steps' results are ignored, so SonAktarim is stamped even if a
            // table failed.
            try
            {
                var Dp = new LibdbHelper();
                var Firma = SunucuBilgi.SerBilgiFirmaId(FirmaId);
                if (Firma != null)
                {
                    if (Firma.Id > 0)
                    {
                        if (Firma.Aktarim)
                        {
                            int Gun = 0;
                            Gun = Firma.AktarimGun;
                            // An AktarimGun of 0 falls back to 2 days. With Gun = 2, bas is
                            // midnight two days back, so the cash and receipt rows read cover
                            // those two days plus today.
                            if (Gun == 0)
                                Gun = 2;

                            var bas = DateTime.Today.AddDays(-Gun);
                            var CariListe = Liste.Cari(Dp.con());
                            var KategoriListe = Liste.KategoriTumu(Dp.con());
                            var ListeKasa = Liste.Kasa(Dp.con(), bas, Tarih.GunSonu(DateTime.Today));
                            var ListeFis = Liste.SunucuFis(Dp.con(), bas).ToList();
                            var ListeFisDetay = Liste.FisDetayPasif(Dp.con(), bas);
                            var ListeOdeme = Liste.OdemePasif(Dp.con(), bas);
                            var ListeUrun = Liste.UrunlerStok(Dp.con());
                            // Only products with a sale price and stock above zero are sent.
                            ListeUrun = ListeUrun.Where(u => u.SatisFiyat > 0 && u.Stok > 0).ToList();
                            var LogListe = Liste.LogListe(Dp.con());

                            // Cari, Kategori and Urun are sent in full on every run, Kasa and Fis
                            // are sent from bas onward, and ZRapor is sent day by day.
                            SunucuYollaCari(CariListe, FirmaId);
                            SunucuYollaKategori(KategoriListe, FirmaId);
                            SunucuYollaKasa(ListeKasa, bas, FirmaId);
                            SunucuYollaFis(ListeFis, bas, FirmaId);
                            SunucuYollaZRapor(Gun, FirmaId);
                            SunucuYollaUrun(ListeUrun, FirmaId);
                            SunucuYollaLog(LogListe, FirmaId);

                            SunucuGenel.Sorgu("Update frFirma Set SonAktarim=" + Format.Trh(DateTime.Now, true) + "Where Id=" + FirmaId);
                            // When AktarimGun is above 98, this run still uses the long window,
                            // but the value is then set back to 2 so later runs send two days
                            // again.
                            if (Firma.AktarimGun > 98)
                                SunucuGenel.Sorgu("Update frFirma Set AktarimGun=2 Where Id=" + FirmaId);

                            Log.YazTxt("Sunucu Yedeklendi");
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // A new helper is created because the Dp from the try block is out of scope here;
                // the error is logged to the database with this class and method name.
                var Dp = new LibdbHelper();
                Log.Yzdb(Dp.con(), ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }
        /// <summary>
        /// Sends one Z report per day, computed locally by Bilgi.ZRapor, for today and the
        /// SunucuGun - 1 days before it.
        /// </summary>
        private static bool SunucuYollaZRapor(int SunucuGun, int FirmaId)
        {
            try
            {
                var Dp = new LibdbHelper();
                int A = 0;
                var bas = Tarih.GunBasi(DateTime.Today);
                var son = Tarih.GunSonu(DateTime.Today);
                var bitis = Tarih.GunSonu(DateTime.Today);
                // The server rows are cleared from the end of the day SunucuGun days back, one
                // second before the earliest day the loop sends.
                bitis = bitis.AddDays(-SunucuGun);
                SunucuGenel.Sil(FirmaId, "ZRapor", bitis);
                // The loop runs i = 0, -1, ... down to -(SunucuGun - 1); with SunucuGun = 2 it
                // sends today and yesterday. A SunucuGun of 0 or less sends nothing.
                int sd = SunucuGun * -1;
                for (int i = 0; i > sd; i--)
                {
                    var t1 = DateTime.Today;
                    var t2 = DateTime.Today;
                    // t1 and t2 are today's start and end moved back i days and then normalized
                    // again, so each pass covers one whole day.
                    t1 = bas.AddDays(i);
                    t2 = son.AddDays(i);
                    t1 = Tarih.GunBasi(t1);
                    t2 = Tarih.GunSonu(t2);
                    var ZRaR = Bilgi.ZRapor(Dp.con(), true, t1, t2);
                    var Z = Ekle.SunucuZRapor(Dp.Sunucu(), ZRaR, FirmaId, t1, t2);
                    if (Z > 0)
                        A++;
                }
                Log.YazTxt("ZRapor Yollandı : " + A.ToString());
                A = 0;
                return true;
            }
            catch (Exception ex)
            {
                var Dp = new LibdbHelper();
                Log.Yzdb(Dp.con(), ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }
        private static bool SunucuYollaCari(List<frCari> CariListe, int FirmaId)
        {
            try
            {
                var Dp = new LibdbHelper();
                int A = 0;
                // The firm's Cari rows on the server are cleared with today's date, and then every
                // customer in the list is inserted with its Id, Ad and Hesap.
                SunucuGenel.Sil(FirmaId, "Cari", DateTime.Today);
                foreach (var Cari in CariListe)
                {
                    var C = Ekle.SunucuCari(Dp.Sunucu(), Cari.Id, FirmaId, Cari.Ad, Cari.Hesap);
                    if (C > 0)
                        A++;
                }
                Log.YazTxt("Cariler Yollandı : " + A.ToString());
                A = 0;
                return true;
            }
            catch (Exception ex)
            {
                var Dp = new LibdbHelper();
                Log.Yzdb(Dp.con(), ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }
        private static bool SunucuYollaKasa(List<frFisDetay> ListeKasa, DateTime Bas, int FirmaId)
        {
            try
            {
                var Dp = new LibdbHelper();
                int A = 0;
                SunucuGenel.Sil(FirmaId, "Kasa", Bas);
                foreach (var K in ListeKasa)
                {
                    // The payment type is looked up from the receipt the cash row belongs to, so
                    // each row costs one extra local query.
                    var OdTip = Bilgi.OdemeTipi(Dp.con(), K.FisId);
                    var S = Ekle.SunucuKasa(Dp.Sunucu(), FirmaId, K.Tarih, K.Tip, K.Tutar, K.CariId, OdTip, K.Aciklama);
                    if (S > 0)
                        A++;
                }
                Log.YazTxt("Kasa Yollandı : " + A.ToString());
                A = 0;
                return true;
            }
            catch (Exception ex)
            {
                var Dp = new LibdbHelper();
                Log.Yzdb(Dp.con(), ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }
        /// <summary>
        /// Works like SunucuYollaCari, sending Id, Ad and the Aktif flag for each category.
        /// </summary>
        private static bool SunucuYollaKategori(List<frKategori> KategoriListe, int FirmaId)
        {
            try
            {
                var Dp = new LibdbHelper();
                int A = 0;
                SunucuGenel.Sil(FirmaId, "Kategori", DateTime.Today);
                foreach (var C in KategoriListe)
                {
                    var S = Ekle.SunucuKategori(Dp.Sunucu(), FirmaId, C.Id, C.Ad, C.Aktif);
                    if (S > 0)
                        A++;
                }
                Log.YazTxt("Kategoriler Yollandı : " + A.ToString());
                A = 0;
                return true;
            }
            catch (Exception ex)
            {
                var Dp = new LibdbHelper();
                Log.Yzdb(Dp.con(), ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }
        /// <summary>
        /// Receives the list already filtered by AktarimBaslat and does no filtering of its own.
        /// </summary>
        private static bool SunucuYollaUrun(List<frUrun> UrunListe, int FirmaId)
        {
            try
            {
                var Dp = new LibdbHelper();
                int A = 0;
                SunucuGenel.Sil(FirmaId, "Urun", DateTime.Today);
                foreach (var U in UrunListe)
                {
                    var S = Ekle.SunucuUrun(Dp.Sunucu(), FirmaId, U);
                    if (S > 0)
                        A++;
                }
                Log.YazTxt("Ürünler Yollandı : " + A.ToString());
                A = 0;
                return true;
            }
            catch (Exception ex)
            {
                var Dp = new LibdbHelper();
                Log.Yzdb(Dp.con(), ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }
        /// <summary>
        /// This method is public and is not called by AktarimBaslat. It clears the firm's
        /// UrunStoksuz rows and sends the list it is given, with no price or stock filter.
        /// </summary>
        public static bool SunucuYollaUrunStoksuz(List<frUrun> UrunListe, int FirmaId)
        {
            try
            {
                var Dp = new LibdbHelper();
                int A = 0;
                SunucuGenel.Sil(FirmaId, "UrunStoksuz", DateTime.Today);
                foreach (var U in UrunListe)
                {
                    var S = Ekle.SunucuUrunStoksuz(Dp.Sunucu(), FirmaId, U);
                    if (S > 0)
                        A++;
                }
                Log.YazTxt("Stoksuz Ürünler Yollandı : " + A.ToString());
                A = 0;
                return true;
            }
            catch (Exception ex)
            {
                var Dp = new LibdbHelper();
                Log.Yzdb(Dp.con(), ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }
        /// <summary>
        /// Clears the firm's Fis, FisDetay and Odeme rows from Bas. For each receipt it inserts the
        /// header, and only when that insert reports a positive result does it read and send the
        /// receipt's detail lines and payments. A receipt whose header insert fails therefore sends
        /// none of its children.
        /// </summary>
        private static bool SunucuYollaFis(List<frFis> FisListe, DateTime Bas, int FirmaId)
        {
            try
            {
                var Dp = new LibdbHelper();
                int A = 0;
                int A2 = 0;
                int A3 = 0;
                SunucuGenel.Sil(FirmaId, "Fis", Bas);
                SunucuGenel.Sil(FirmaId, "FisDetay", Bas);
                SunucuGenel.Sil(FirmaId, "Odeme", Bas);
                foreach (var Fis in FisListe)
                {
                    var X = Ekle.SunucuFis(Dp.Sunucu(), FirmaId, Fis.Id, Fis.Aktif, Fis.KullaniciId, Fis.Tarih, Fis.CariId, Fis.Tip, Fis.Aciklama, Fis.SilinmeTarihi, Fis.SilinmeAciklama, Fis.FaturaNo);
                    if (X > 0)
                    {
                        A++;
                        var ListeFD = Liste.FisDetay(Dp.con(), Fis.Id, 0, false);
                        foreach (var FD in ListeFD)
                        {
                            // Each detail line and payment is sent with the parent receipt's Aktif
                            // flag.
                            var XX = Ekle.SunucuFisDetay(Dp.Sunucu(), FirmaId, Fis.Aktif, FD.FisId, FD.UrunId, FD.UrunAd, FD.Fiyat, FD.Miktar, FD.CariId, FD.KdvYuzde, FD.Tarih);
                            if (XX > 0)
                                A2++;
                        }
                        var ListeOD = Liste.Odeme(Dp.con(), Fis.Id, false);
                        foreach (var OD in ListeOD)
                        {
                            var XXX = Ekle.SunucuOdeme(Dp.Sunucu(), FirmaId, Fis.Aktif, OD.FisId, OD.OdemeTipiId, OD.Tutar, OD.CariId, OD.Tarih);
                            if (XXX > 0)
                                A3++;
                        }
                    }
                }
                // The three counters are logged separately: headers, detail lines and payments
                // that reached the server.
                Log.YazTxt("Fişler Yollandı : " + A.ToString());
                Log.YazTxt("FişDetaylar Yollandı : " + A2.ToString());
                Log.YazTxt("Odemeler Yollandı : " + A3.ToString());
                A = 0;
                return true;
            }
            catch (Exception ex)
            {
                var Dp = new LibdbHelper();
                Log.Yzdb(Dp.con(), ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }
        /// <summary>
        /// No server rows are cleared first. Instead, a local log row is marked only after its
        /// insert reports a positive result, so rows whose insert fails stay unmarked.
        /// </summary>
        private static bool SunucuYollaLog(List<frLog> LogListe, int FirmaId)
        {
            try
            {
                var Dp = new LibdbHelper();
                int A = 0;
                foreach (var Log2 in LogListe)
                {
                    var L = Ekle.SunucuLog(Dp.Sunucu(), FirmaId, Log2.Tarih, Log2.Form, Log2.Islem, Log2.Exc, Log2.Kullanici, Log2.LocalIp);
                    if (L > 0)
                    {
                        A++;
                        // Sets Gon=1 on the local frLog row that has just been sent, matched by
                        // its Id.
                        Genel.Sorgu(Dp.con(), "Update frLog Set Gon=1 Where Id=" + Log2.Id);
                    }
                }
                Log.YazTxt("Loglar Yollandı : " + A.ToString());
                A = 0;
                return true;
            }
            catch (Exception ex)
            {
                var Dp = new LibdbHelper();
                Log.Yzdb(Dp.con(), ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }
    }
}
