/*
 * These tests drive frmBackUrunIslemleri through its controls after a login. They cover saving a
 * product with a generated barcode and finding it again, logging a price change in frTabloLog,
 * refusing to delete a category that has a product, and refusing a user without rights. One test
 * deletes a passive category and a product through the Lib calls directly. The login is global
 * state. That is why the rights test logs back in as user "1" in its finally block, so later tests
 * keep the default user.
 */
using Dapper;
using Lib;
using System;
using System.Linq;
using System.Windows.Forms;
using TalvaDex.Kayitlar;
using Xunit;

namespace Tests
{
    public class UrunTests
    {
        // Focuses the row with the given Id, as a click on it does.
        static void Sec(DevExpress.XtraGrid.Views.Grid.GridView view, int id)
        {
            // Satir returns -1 when no row has that Id. The assertion confirms the view kept the
            // handle that was set.
            int satir = TestBase.Satir(view, "Id", id);
            view.FocusedRowHandle = satir;
            Assert.Equal(satir, view.FocusedRowHandle);
        }

        static int UrunEkle(string ad, decimal fiyat, int kategoriId = 0)
        {
            // The connection is disposed once the insert returns. A KategoriId of 0 is passed when
            // no category is given.
            using (var con = TestBase.Con())
                return Ekle.Urun(con, new frUrun { Ad = ad, Aktif = true, SatisFiyat = fiyat, KategoriId = kategoriId });
        }

        [Fact]
        public void UretilenBarkodluUrunBarkoduylaBulunur()
        {
            // The screen is opened under the default user, whose rights the save and barcode
            // buttons need.
            TestBase.Giris("1");
            using (var f = new frmBackUrunIslemleri())
            {
                f.Show();
                string ad = TestBase.Yeni("Urun");
                f.txtUrunAd.Text = ad;
                f.txtSatisFiyat.Text = "12";
                f.btnBarkod.PerformClick();
                string barkod = f.txtBarkod.Text;
                // The range's first code, 200000000011, with its EAN-13 check digit.
                Assert.Equal("2000000000114", barkod);
                // An empty list means saving raised no message box at all, neither an error nor a
                // warning.
                Assert.Empty(TestBase.Cevapla(() => f.btnKaydet.PerformClick()));

                f.txtAra.Text = barkod;
                f.btnAra.PerformClick();
                Assert.Equal(1, f.gridView1.RowCount);
                Assert.Equal(ad, f.gridView1.GetRowCellValue(0, f.gridView1.Columns["Ad"]));
                // The next code generated follows the saved one.
                f.btnBarkod.PerformClick();
                // The assertion only checks that the new code differs from the saved one.
                Assert.NotEqual(barkod, f.txtBarkod.Text);
            }
        }

        [Fact]
        public void FiyatDegisimiEskiVeYeniFiyatiLoglar()
        {
            TestBase.Giris("1");
            string ad = TestBase.Yeni("Fiyat");
            int id = UrunEkle(ad, 10);
            using (var f = new frmBackUrunIslemleri())
            {
                f.Show();
                f.txtAra.Text = ad;
                f.btnAra.PerformClick();
                Sec(f.gridView1, id);
                f.txtYeniFiyat.Text = "15";
                // No message box is expected, so the price change went through without a warning.
                Assert.Empty(TestBase.Cevapla(() => f.btnFiyat.PerformClick()));
            }
            using (var con = TestBase.Con())
            {
                // Single requires exactly one log row for this product's SatisFiyat column.
                var log = con.Query<(string Eski, string Yeni)>("select EskiDeger, YeniDeger from frTabloLog where Tablo = 'frUrun' and Sutun = 'SatisFiyat' and BirimId = @id", new { id }).Single();
                // Both values are stored as text formatted with "n2" in the current culture, for
                // example "10.00" and "15.00", or "10,00" and "15,00" in Turkish.
                Assert.Equal((10m.ToString("n2"), 15m.ToString("n2")), log);
                Assert.Equal(15m, Bilgi.Urun(con, id).SatisFiyat);
            }
        }

        [Fact]
        public void UrunuOlanKategoriSilinmez()
        {
            TestBase.Giris("1");
            string kategori = TestBase.Yeni("Kat");
            using (var f = new frmBackUrunIslemleri())
            {
                f.Show();
                // The category fields are on the second tab.
                f.tabControl1.SelectedIndex = 1;
                f.txtKategoriAd.Text = kategori;
                Assert.Empty(TestBase.Cevapla(() => f.btnKategoriEkle.PerformClick()));
                int katId;
                using (var con = TestBase.Con())
                    katId = Bilgi.KategoriBul(con, kategori).Id;
                UrunEkle(TestBase.Yeni("KatUrun"), 5, katId);

                Sec(f.gridView3, katId);
                // The confirmation is answered Yes, so the refusal must come after it. "Silinemez"
                // is then looked for in all the texts shown.
                var mesajlar = TestBase.Cevapla(() => f.btnKategoriSil.PerformClick(), DialogResult.Yes);
                Assert.Contains("Silinemez", string.Join("|", mesajlar));
                using (var con = TestBase.Con())
                    Assert.NotNull(Bilgi.Kategori(con, katId));
            }
        }

        [Fact]
        public void PasifKategoriVePasifUrunAyrilirSilmeSayiDoner()
        {
            using (var con = TestBase.Con())
            {
                int katId = Ekle.Kategori(con, 0, TestBase.Yeni("PasifKat"), 0);
                // The category is made passive right away. It must still be listed when
                // Liste.Kategori is called with false.
                Ekle.KategoriPasif(con, katId);
                Assert.Contains(Liste.Kategori(con, false), k => k.Id == katId);
                // Sil.Kategori returns a count; one deleted row gives 1.
                Assert.Equal(1, Sil.Kategori(con, katId));

                string ad = TestBase.Yeni("PasifUrun");
                Sil.Urun(con, UrunEkle(ad, 5));
                // After Sil.Urun, a search by the product's name finds nothing.
                Assert.Empty(Liste.UrunAra(con, ad));
            }
        }

        [Fact]
        public void YetkisizKullaniciReddedilir()
        {
            string parola = TestBase.Yeni("p");
            using (var con = TestBase.Con())
            {
                // The new user gets only what Yetki.Toparla assigns. The tests expect this to be
                // too little to save a product or change its price.
                int kullaniciId = Ekle.Kullanici(con, 0, TestBase.Yeni("Kasiyer"), parola, true, 0, "AnaEkran");
                Yetki.Toparla(con, kullaniciId);
            }
            string ad = TestBase.Yeni("Yetkisiz");
            string yeniAd = TestBase.Yeni("Yetkisiz");
            int id = UrunEkle(ad, 10);
            TestBase.Giris(parola);
            try
            {
                using (var f = new frmBackUrunIslemleri())
                {
                    f.Show();
                    f.txtUrunAd.Text = yeniAd;
                    f.txtSatisFiyat.Text = "5";
                    Assert.Contains("Bu İşlem İçin Yetkiniz Yoktur!", string.Join("|", TestBase.Cevapla(() => f.btnKaydet.PerformClick())));

                    f.txtAra.Text = ad;
                    f.btnAra.PerformClick();
                    Sec(f.gridView1, id);
                    f.txtYeniFiyat.Text = "20";
                    Assert.Contains("Bu İşlem İçin Yetkiniz Yoktur!", string.Join("|", TestBase.Cevapla(() => f.btnFiyat.PerformClick())));
                }
                using (var con = TestBase.Con())
                {
                    // Both refusals must leave the data as it was: no product under the new name,
                    // and the price still 10.
                    Assert.Empty(Liste.UrunAra(con, yeniAd));
                    Assert.Equal(10m, Bilgi.Urun(con, id).SatisFiyat);
                }
            }
            finally
            {
                // The default user is restored even when an assertion fails, since later tests
                // open screens that check rights.
                TestBase.Giris("1");
            }
        }
    }
}
