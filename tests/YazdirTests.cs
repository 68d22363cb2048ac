/*
 * These tests print from the screens and read what lands in the folder named by
 * DEVEXPRESS_STUB_PRINT_DIR, one text file per print under a folder for each printer. xUnit builds
 * a new instance for each test. The constructor sets the receipt printer to FisYazici, the paper
 * to 80MM and preview off, and points the folder at a fresh temp path. Dispose puts back the
 * values that the field initializers read before the constructor ran. The tests cover a sale
 * receipt with its totals and a cari statement with its balance. They also check that a statement
 * or Z report is refused, with the wait box closed, when no receipt printer is set.
 */
using Dapper;
using Lib;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TalvaDex;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Printing (Yazdir) from the screens that print: what reaches the printer's folder of the
    /// DevExpress stand-in (one text file a print), with the receipt printer and paper set.
    /// </summary>
    public class YazdirTests : IDisposable
    {
        const string FisYazici = "FisYazici";
        /// <summary>
        /// The folder is only named here, not created. The Z report test relies on it not existing
        /// when nothing was printed.
        /// </summary>
        readonly string klasor = Path.Combine(Path.GetTempPath(), TestBase.Yeni("yazici"));
        /// <summary>
        /// Field initializers run before the constructor body, so these hold the values from before
        /// the test changed them.
        /// </summary>
        readonly string oncekiKlasor = Environment.GetEnvironmentVariable("DEVEXPRESS_STUB_PRINT_DIR");
        readonly string oncekiYazici = Reg.OkuYazici("Fis");
        readonly string oncekiTip = Reg.Oku("YaziciTipi");
        readonly bool oncekiOnizle = Reg.OkuAyar("YazdirmadanOnceOnizle");

        public YazdirTests()
        {
            Environment.SetEnvironmentVariable("DEVEXPRESS_STUB_PRINT_DIR", klasor);
            Reg.KaydetYazici("Fis", FisYazici);
            Reg.Kaydet("YaziciTipi", "80MM");
            Reg.KaydetAyar("YazdirmadanOnceOnizle", false);
        }

        /// <summary>
        /// Without this restore, later tests and the program itself would keep FisYazici, 80MM and
        /// preview off.
        /// </summary>
        public void Dispose()
        {
            Environment.SetEnvironmentVariable("DEVEXPRESS_STUB_PRINT_DIR", oncekiKlasor);
            Reg.KaydetYazici("Fis", oncekiYazici);
            Reg.Kaydet("YaziciTipi", oncekiTip);
            Reg.KaydetAyar("YazdirmadanOnceOnizle", oncekiOnizle);
        }

        // The one print that the receipt printer got.
        string Basilan() => File.ReadAllText(Directory.GetFiles(Path.Combine(klasor, FisYazici)).Single());

        [Fact]
        public void SatisinFisiSatirlariToplamiAlinanParayiVeParaUstunuTasir()
        {
            string barkod = TestBase.Yeni("B"), ad = TestBase.Yeni("Urun");
            Ekle.Urun(TestBase.Con(), new frUrun { Ad = ad, Barkod = barkod, SatisFiyat = 7.5m, Aktif = true });
            TestBase.Giris();
            // These four prompts are turned off and auto-print is turned on. The finally block
            // resets only auto-print.
            Ayar.AlinanParaSor = Ayar.SatisSonrasiCekmece = Ayar.Dokunmatik = Ayar.SaticiSor = false;
            Ayar.SatisOtomatikYazdir = true;
            try
            {
                using (var f = new frmSatis(1))
                {
                    f.Show();
                    // The same barcode is entered twice, which makes one line of 2 x 7.50 = 15.00.
                    f.txtBarkod.Text = barkod;
                    f.btnUrunEkle.PerformClick();
                    f.txtBarkod.Text = barkod;
                    f.btnUrunEkle.PerformClick();
                    // The 20 typed before Nakit is the amount received, giving change of 20 − 15 =
                    // 5.
                    f.txtBarkod.Text = "20";
                    TestBase.Cevapla(() => f.btnNakit.PerformClick());
                }
            }
            finally
            {
                Ayar.SatisOtomatikYazdir = false;
            }
            string fis = Basilan();
            Assert.Contains(ad, fis);
            Assert.Contains(" x " + 7.5m.ToString("n2") + " = " + 15m.ToString("n2"), fis);
            Assert.Contains("Genel Toplam : " + 15m.ToString("n2"), fis);
            Assert.Contains("Alınan Para : " + 20m.ToString("n2"), fis);
            Assert.Contains("Para Üstü : " + 5m.ToString("n2"), fis);
        }

        [Fact]
        public void CariEkstresiHesabinBorcAlacakVeBakiyesiyleCikar()
        {
            string ad = TestBase.Yeni("Cari");
            var con = TestBase.Con();
            con.Execute("insert into frCari (Ad, Aktif) values (@ad, 1)", new { ad });
            int cariId = con.ExecuteScalar<int>("select Id from frCari where Ad = @ad", new { ad });
            // A Tip 1 receipt of 100 and a Tip 6 receipt of 40 leave a Hesap of 100 − 40 = 60.
            foreach (var (tip, tutar) in new[] { (1, 100m), (6, 40m) })
            {
                int fisId = Ekle.Fis(con, new frFis { Aktif = true, CariId = cariId, Tip = tip, Tarih = DateTime.Now });
                Ekle.FisDetay(con, new frFisDetay { Aktif = true, FisId = fisId, Miktar = 1, Fiyat = tutar, CariId = cariId });
            }
            using (var f = new frmBackCariIslemleri())
            {
                f.Show();
                f.txtAra.Text = ad;
                f.btnAra.PerformClick();
                f.btnEkstreYazdir.PerformClick();
            }
            // Borc and Alacak are taken from Liste.Cari rather than fixed, so the statement is
            // checked against the program's own figures.
            frCari cari = Liste.Cari(con, cariId).Single();
            Assert.Equal(60m, cari.Hesap);
            string ekstre = Basilan();
            Assert.Contains("Toplam Borç : " + cari.Borc.ToString("n2"), ekstre);
            Assert.Contains("Toplam Alacak : " + cari.Alacak.ToString("n2"), ekstre);
            // A positive Hesap, 60 here, is expected under the "Borçlu" label with a TL suffix.
            Assert.Contains("Borçlu : " + cari.Hesap.ToString("n2") + " TL", ekstre);
        }

        [Fact]
        public void FisYaziciYokkenCariEkstresiYazdirilmaz()
        {
            // An empty name means no receipt printer is set.
            Reg.KaydetYazici("Fis", "");
            string ad = TestBase.Yeni("Cari");
            Ekle.Cari(TestBase.Con(), 0, ad, 1, "", "", "", "", "", "", "", "", "Back");
            using (var f = new frmBackCariIslemleri())
            {
                f.Show();
                f.txtAra.Text = ad;
                f.btnAra.PerformClick();
                var mesajlar = TestBase.Cevapla(() => f.btnEkstreYazdir.PerformClick());
                Assert.Contains(mesajlar, m => m.Contains("Tanımlı Yazıcı Bulunamadı"));
            }
            // The wait box does not stay up after the refusal.
            Assert.False(DevExpress.XtraSplashScreen.SplashScreenManager.Default?.IsSplashFormVisible ?? false);
        }

        [Fact]
        public void FisYaziciYokkenOnizlemesizZRaporuYazdirilmaz()
        {
            Reg.KaydetYazici("Fis", "");
            TestBase.Giris();
            using (var f = new TalvaDex.Raporlar.frmRprZRapor(true, Tarih.GunBasi(DateTime.Today), Tarih.GunSonu(DateTime.Today), "Back", 0))
            {
                f.Show();
                var mesajlar = TestBase.Cevapla(() => f.btnYazdir.PerformClick());
                Assert.Contains(mesajlar, m => m.Contains("Tanımlı Yazıcı Bulunamadı"));
            }
            // The folder was never created, so nothing reached any printer.
            Assert.False(Directory.Exists(klasor));
            // The wait box does not stay up after the refusal.
            Assert.False(DevExpress.XtraSplashScreen.SplashScreenManager.Default?.IsSplashFormVisible ?? false);
        }
    }
}
