/*
 * Checks the report and list screens against receipts written straight to the database. UrunEkle
 * makes a product, FisYaz writes a receipt with its line and optional payment, and each screen is
 * then opened from the main window via Sekme or built directly. Expected figures are traced by
 * hand from those few receipts, so tests that need one day's totals use BosGun to keep other
 * tests' receipts out of the range. Tests that turn off a right in Yetki set it back in finally,
 * because those flags are static and later tests rely on them.
 */
using Lib;
using System;
using System.Linq;
using System.Windows.Forms;
using TalvaDex.Kayitlar;
using TalvaDex.Raporlar;
using Xunit;

namespace Tests
{
    public class RaporTests
    {
        // A day no other test writes on, so the day's figures are this test's alone.
        static DateTime BosGun()
        {
            // Adds a random 0 to 19999 days to a fixed start; seeding Random from a new Guid's
            // hash keeps tests that start at the same moment from drawing the same day.
            return new DateTime(2001, 1, 1).AddDays(new Random(Guid.NewGuid().GetHashCode()).Next(0, 20000));
        }

        static int UrunEkle(string ad, decimal alis, decimal satis, int minimal = 0)
        {
            using (var con = TestBase.Con())
                return Ekle.Urun(con, new frUrun { Ad = ad, Aktif = true, Barkod = ad, AlisFiyat = alis, SatisFiyat = satis, Minimal = minimal });
        }

        // A receipt written as the sales screen writes it: header, one line, and a payment of the
        // line's amount when odemeTipi is given (1 cash, 2 card).
        static int FisYaz(int tip, DateTime tarih, int urunId, decimal miktar, decimal fiyat, int odemeTipi = 0)
        {
            using (var con = TestBase.Con())
            {
                // The receipt is written under the user logged in at the time of the call, read
                // from Global.
                int fisId = Ekle.Fis(con, new frFis { Aktif = true, CariId = 0, KullaniciId = Global.AktifKullaniciId, Tarih = tarih, Tip = tip });
                Ekle.FisDetay(con, new frFisDetay { Aktif = true, FisId = fisId, UrunId = urunId, Miktar = miktar, Fiyat = fiyat, CariId = 0 });
                if (odemeTipi > 0)
                    Ekle.Odeme(con, new frOdeme { FisId = fisId, OdemeTipiId = odemeTipi, CariId = 0, Tutar = miktar * fiyat });
                return fisId;
            }
        }

        static T Sekme<T>(TalvaDex.frmAnaEkran ana, string buton) where T : Form
        {
            TestBase.Tikla(ana, buton);
            // Single fails if the click opened a second tab of the same screen, which makes the
            // repeated click below also a check that the open tab is reused.
            return ana.MdiChildren.OfType<T>().Single();
        }

        [Fact]
        public void StokSayimdanSonrakiSatisVeIadeyleHesaplanir()
        {
            TestBase.Giris("1");
            int urunId = UrunEkle(TestBase.Yeni("Stok"), 4, 10);
            int bosId = UrunEkle(TestBase.Yeni("Bos"), 4, 10);
            DateTime t = DateTime.Now.AddDays(-1);
            FisYaz(1, t, urunId, 5, 10, 1);          // before the count: the count overrides it
            // Tip 8 is the count, setting stock to 10 here; after it a sale of 3 and a return (Tip
            // 7) of 1 give 10 − 3 + 1 = 8.
            FisYaz(8, t.AddMinutes(1), urunId, 10, 0);
            FisYaz(1, t.AddMinutes(2), urunId, 3, 10, 1);
            FisYaz(7, t.AddMinutes(3), urunId, 1, 10, 1);

            using (var ana = TestBase.AnaEkran())
            {
                var f = Sekme<frmUrunStok>(ana, "barStokKalanlari");
                // The loader the main window left open is closed by the screen, also when a second
                // click only brings the open tab forward.
                Assert.False(DevExpress.XtraSplashScreen.SplashScreenManager.Default?.IsSplashFormVisible ?? false);
                TestBase.Tikla(ana, "barStokKalanlari");
                Assert.False(DevExpress.XtraSplashScreen.SplashScreenManager.Default?.IsSplashFormVisible ?? false);

                int satir = TestBase.Satir(f.gridView1, "Id", urunId);
                Assert.Equal(8m, f.gridView1.GetRowCellValue(satir, f.gridView1.Columns["Stok"]));
                // Totals are stock times price: 8 × 4 = 32 at the buying price and 8 × 10 = 80 at
                // the selling price.
                Assert.Equal(32m, f.gridView1.GetRowCellValue(satir, f.gridView1.Columns["AlisToplam"]));
                Assert.Equal(80m, f.gridView1.GetRowCellValue(satir, f.gridView1.Columns["SatisToplam"]));
                // A product with no receipts is still listed while chkStoklular is off.
                Assert.NotEqual(-1, TestBase.Satir(f.gridView1, "Id", bosId));

                f.gridView1.FocusedRowHandle = satir;
                f.btnHareket.PerformClick();
                // All four receipts are listed as movements, including the sale before the count,
                // and the last row carries the running stock of 8.
                Assert.Equal(4, f.gridView2.RowCount);
                Assert.Equal(8m, f.gridView2.GetRowCellValue(3, f.gridView2.Columns["Stok"]));
                Assert.Equal("Stok : " + 8m.ToString("n2"), f.lblStok.Text);

                // Only products in stock: the one without movements leaves the list.
                f.chkStoklular.Checked = true;
                Assert.Equal(-1, TestBase.Satir(f.gridView1, "Id", bosId));
                Assert.NotEqual(-1, TestBase.Satir(f.gridView1, "Id", urunId));
            }
        }

        [Fact]
        public void MinimalAltindakiSiparisMiktariylaListelenirSinirdakiListelenmez()
        {
            TestBase.Giris("1");
            int altId = UrunEkle(TestBase.Yeni("Alt"), 4, 10, 5);
            int sinirId = UrunEkle(TestBase.Yeni("Sinir"), 4, 10, 5);
            FisYaz(8, DateTime.Now.AddMinutes(-5), altId, 2, 0);
            FisYaz(8, DateTime.Now.AddMinutes(-5), sinirId, 5, 0);

            using (var ana = TestBase.AnaEkran())
            {
                var f = Sekme<frmRprUrunMinimal>(ana, "barMinimalRapor");
                int satir = TestBase.Satir(f.gridView1, "Id", altId);
                // Minimal is 5 and the count put 2 in stock, so the order is 5 − 2 = 3; the
                // product counted at exactly 5 is not below its minimal and is left out.
                Assert.Equal(3m, f.gridView1.GetRowCellValue(satir, f.gridView1.Columns["Siparis"]));
                Assert.Equal(-1, TestBase.Satir(f.gridView1, "Id", sinirId));
            }
        }

        [Fact]
        public void CariyeSiparisMinimaldenVeSecilenUrundenMiktarTasir()
        {
            TestBase.Giris("1");
            int altId = UrunEkle(TestBase.Yeni("Alt"), 4, 10, 5);
            string secilen = TestBase.Yeni("Secilen");
            int secilenId = UrunEkle(secilen, 4, 10);
            FisYaz(8, DateTime.Now.AddMinutes(-5), altId, 1, 0);

            using (var ana = TestBase.AnaEkran())
            {
                var f = Sekme<frmCariyeSiparis>(ana, "barCariyeSiparis");
                // Stock 1 against a minimal of 5 gives an order of 4.
                Assert.Equal(4m, f.gridView1.GetRowCellValue(TestBase.Satir(f.gridView1, "Id", altId), f.gridView1.Columns["Siparis"]));

                f.txtUrun.Text = secilen;
                f.txtMiktar.Text = "7";
                // Cevapla returns the messages shown during the click; none may appear when the
                // product is found.
                Assert.Empty(TestBase.Cevapla(() => f.btnEkle.PerformClick()));
                Assert.Equal(7m, f.gridView1.GetRowCellValue(TestBase.Satir(f.gridView1, "Id", secilenId), f.gridView1.Columns["Siparis"]));
                // The quantity lands both on the grid and in the form's Siparisler list.
                Assert.Equal(7m, f.Siparisler.Single(u => u.Id == secilenId).Siparis);

                // An unknown product adds nothing.
                int adet = f.gridView1.RowCount;
                f.txtUrun.Text = TestBase.Yeni("Yok");
                Assert.Contains(TestBase.Cevapla(() => f.btnEkle.PerformClick()), m => m.Contains("Ürün Bulunamadı"));
                Assert.Equal(adet, f.gridView1.RowCount);
            }
        }

        static decimal ZDeger(frmRprZRapor f, string baslik)
        {
            return (decimal)f.gridView1.GetRowCellValue(TestBase.Satir(f.gridView1, "Key", baslik), f.gridView1.Columns["Value"]);
        }

        [Fact]
        public void ZRaporuNakitKartIadeVeKasa()
        {
            TestBase.Giris("1");
            DateTime gun = BosGun();
            int urunId = UrunEkle(TestBase.Yeni("Z"), 6, 10);
            FisYaz(1, gun.AddHours(9), urunId, 2, 10, 1);
            FisYaz(1, gun.AddHours(10), urunId, 1, 15, 2);
            FisYaz(7, gun.AddHours(11), urunId, 1, 5, 1);

            using (var f = new frmRprZRapor(true, Tarih.GunBasi(gun), Tarih.GunSonu(gun), "Back", 0))
            {
                f.Show();
                // Traced from the three receipts: cash sale 2 × 10 = 20, card sale 1 × 15 = 15,
                // cash return 1 × 5 = 5, and Kasa is 20 + 15 − 5 = 30.
                Assert.Equal(20m, ZDeger(f, "Toplam Nakit"));
                Assert.Equal(15m, ZDeger(f, "Toplam Kredi Kartı"));
                Assert.Equal(5m, ZDeger(f, "İade"));
                Assert.Equal(30m, ZDeger(f, "Kasa"));
                // Two sale receipts bring 20 + 15 = 35; profit is 35 − 3 units × buying price 6 =
                // 17, so the returned unit does not enter it.
                Assert.Equal(2m, ZDeger(f, "Perakende Satış Adet"));
                Assert.Equal(35m, ZDeger(f, "Perakende Satış"));
                Assert.Equal(17m, ZDeger(f, "Perakende Kâr"));
            }
        }

        [Fact]
        public void ZRaporuYetkisizAcilmaz()
        {
            TestBase.Giris("1");
            // The right is removed directly on the static flag instead of logging in as a user
            // without it.
            Yetki.ZRaporu = false;
            try
            {
                var f = new frmRprZRapor(true, Tarih.GunBasi(DateTime.Today), Tarih.GunSonu(DateTime.Today), "Back", 0);
                Assert.Contains(TestBase.Cevapla(() => f.Show()), m => m.Contains("Bu İşlem İçin Yetkiniz Yoktur!"));
                // Rapor stays empty, so no figures are computed before the refusal.
                Assert.Empty(f.Rapor);
                Assert.True(f.IsDisposed || !f.Visible);
            }
            finally
            {
                Yetki.ZRaporu = true;
            }
        }

        [Fact]
        public void SilinenFisListedenCikarSilinenlerdeNedeniyleGorunur()
        {
            TestBase.Giris("1");
            DateTime gun = BosGun();
            int urunId = UrunEkle(TestBase.Yeni("Fis"), 4, 10);
            int fisId = FisYaz(1, gun.AddHours(9), urunId, 2, 10, 2);

            using (var f = new frmBackSatisFisleri())
            {
                f.Show();
                f.dtBas.Value = gun;
                f.dtBit.Value = gun;
                f.btnListele.PerformClick();
                f.gridView1.FocusedRowHandle = TestBase.Satir(f.gridView1, "Id", fisId);
                f.btnDetay.PerformClick();
                // The card sale of 2 × 10 shows as one detail line of 20 and one card payment.
                Assert.Equal(20m, f.gridView2.GetRowCellValue(0, f.gridView2.Columns["Tutar"]));
                Assert.Equal("Kredi Kartı", f.gridView3.GetRowCellValue(0, f.gridView3.Columns["OdemeTipiStr"]));
                Assert.Equal("Ödeme : Kredi Kartı", f.lblOdemeTipi.Text);

                // Yes answers the confirmation whose text contains Silinecektir; after it the
                // receipt drops out of the normal list.
                Assert.Contains(TestBase.Cevapla(() => f.btnSil.PerformClick(), DialogResult.Yes), m => m.Contains("Silinecektir"));
                Assert.Equal(-1, TestBase.Satir(f.gridView1, "Id", fisId));

                f.chkSilinen.Checked = true;
                int satir = TestBase.Satir(f.gridView1, "Id", fisId);
                // The deletion note must contain the deleting user's name and id in exactly this
                // text.
                Assert.Contains("_Kullanici : " + Global.AktifKullanici + "_KullaniciId : " + Global.AktifKullaniciId, (string)f.gridView1.GetRowCellValue(satir, f.gridView1.Columns["SilinmeAciklama"]));
                // The deleted receipt's lines are shown with it.
                f.gridView1.FocusedRowHandle = satir;
                f.btnDetay.PerformClick();
                Assert.Equal(1, f.gridView2.RowCount);
            }
            // The receipt, its line and its payment.
            Assert.Equal(3, Sil.FisPasif(TestBase.Con(), FisYaz(1, gun.AddHours(10), urunId, 1, 4, 2)));
        }

        [Fact]
        public void FisSilYetkisizFisKalir()
        {
            TestBase.Giris("1");
            DateTime gun = BosGun();
            // FisSil is switched off only after the receipt is written, so the receipt exists
            // regardless of the right.
            int fisId = FisYaz(1, gun.AddHours(9), UrunEkle(TestBase.Yeni("Fis"), 4, 10), 1, 10, 1);
            Yetki.FisSil = false;
            try
            {
                using (var f = new frmBackSatisFisleri())
                {
                    f.Show();
                    f.dtBas.Value = gun;
                    f.dtBit.Value = gun;
                    f.btnListele.PerformClick();
                    f.gridView1.FocusedRowHandle = TestBase.Satir(f.gridView1, "Id", fisId);
                    // Even with Yes given to any confirmation, the missing right stops the delete
                    // and the receipt stays listed.
                    Assert.Contains(TestBase.Cevapla(() => f.btnSil.PerformClick(), DialogResult.Yes), m => m.Contains("Bu İşlem İçin Yetkiniz Yoktur!"));
                    Assert.NotEqual(-1, TestBase.Satir(f.gridView1, "Id", fisId));
                }
            }
            finally
            {
                Yetki.FisSil = true;
            }
        }

        [Fact]
        public void UrunSatislariIkiFisinSatirlariniTekSatirdaToplar()
        {
            TestBase.Giris("1");
            DateTime gun = BosGun();
            int urunId = UrunEkle(TestBase.Yeni("Grup"), 4, 10);
            FisYaz(1, gun.AddHours(9), urunId, 2, 10, 1);
            FisYaz(1, gun.AddHours(10), urunId, 3, 10, 2);

            using (var ana = TestBase.AnaEkran())
            {
                var f = Sekme<frmRprUrunSatis>(ana, "barUrunSatislari");
                f.dtBas.Value = gun;
                f.dtBit.Value = gun;
                f.btnListele.PerformClick();
                // Two receipts of 2 and 3 units merge into one row: 5 units, 5 × 10 = 50 in sales,
                // 50 − 5 × 4 = 30 profit, and 30 / 20 × 100 = 150 as a percentage of cost.
                Assert.Equal(1, f.gridView1.RowCount);
                Assert.Equal(urunId, f.gridView1.GetRowCellValue(0, f.gridView1.Columns["UrunId"]));
                Assert.Equal(5m, f.gridView1.GetRowCellValue(0, f.gridView1.Columns["Miktar"]));
                Assert.Equal(50m, f.gridView1.GetRowCellValue(0, f.gridView1.Columns["ToplamTutar"]));
                Assert.Equal(30m, f.gridView1.GetRowCellValue(0, f.gridView1.Columns["Kar"]));
                Assert.Equal(150m, f.gridView1.GetRowCellValue(0, f.gridView1.Columns["KarYuzde"]));
            }
        }
    }
}
