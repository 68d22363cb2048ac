/*
 * Opens frmFaturaIslemleri as an invoice or a quote, fills it through its controls and checks what
 * saving, renaming and deleting leave in stock, in the account's statement and in the account's
 * balance. Each test makes its own account and products through Ekle. It finds its invoice again
 * by account, because that account holds no other invoice.
 */
using Lib;
using System.Linq;
using System.Windows.Forms;
using TalvaDex.Kayitlar;
using Xunit;

namespace Tests
{
    /// <summary>The invoices and quotes screen, as the ribbon opens it.</summary>
    public class FaturaTests
    {
        static int CariEkle()
        {
            return Ekle.Cari(TestBase.Con(), 0, TestBase.Yeni("FaturaCari"), 1, "", "", "", "", "", "", "", "", "Back");
        }

        static int UrunEkle()
        {
            return Ekle.Urun(TestBase.Con(), new frUrun { Ad = TestBase.Yeni("FaturaUrun"), Aktif = true, SatisFiyat = 10, KdvOrani = 18, Barkod = TestBase.Yeni("") });
        }

        /// <summary>
        /// Stock of a product no document has touched reads 0, so a sale of 2 reads as −2.
        /// </summary>
        static decimal Stok(int urunId)
        {
            return Bilgi.Stok(TestBase.Con(), urunId).Stok;
        }

        /// <summary>
        /// A fisId of 0 opens an empty form and a saved invoice's Id opens that invoice; nereden is
        /// "Fatura" or "Teklif".
        /// </summary>
        static frmFaturaIslemleri Ac(string nereden, int fisId = 0)
        {
            var f = new frmFaturaIslemleri(fisId, nereden);
            f.Show();
            return f;
        }

        // Chooses the account, adds one line a product (2 at 10) and saves.
        static void Kaydet(frmFaturaIslemleri f, int cariId, params int[] urunler)
        {
            f.cmbCari.SelectedValue = cariId;
            foreach (int urun in urunler)
            {
                f.cmbUrun.SelectedValue = urun;
                f.txtMiktar.Text = "2";
                f.txtFiyat.Text = "10";
                // Two products give two lines of 2 × 10, the 40 that the first test finds in the
                // total and the statement.
                f.btnSatirEkle.PerformClick();
            }
            f.btnKaydet.PerformClick();
        }

        static frFis Fatura(int cariId)
        {
            // Null when the account has no invoice, which the delete and empty-save tests expect.
            return Liste.Fatura(TestBase.Con()).SingleOrDefault(u => u.CariId == cariId);
        }

        [Fact]
        public void SatisFaturasiStokDusurupEkstreyeYazar()
        {
            TestBase.Giris("1");
            int cari = CariEkle(), urun1 = UrunEkle(), urun2 = UrunEkle();
            using (var f = Ac("Fatura"))
            {
                f.cmbTip.SelectedIndex = 1;
                Kaydet(f, cari, urun1, urun2);
                // The decimal separator may be a comma under the culture, so it is turned into a
                // point before the match.
                Assert.Contains("Genel Toplam : 40", f.lblToplam.Text.Replace(",", "."));
            }
            // Index 1 of cmbTip is saved as Tip 4.
            Assert.Equal(4, Fatura(cari).Tip);
            Assert.Equal(-2m, Stok(urun1));
            Assert.Equal(-2m, Stok(urun2));
            // The statement holds one row for the invoice, with the 40 as debt.
            Assert.Equal(40m, Assert.Single(Liste.EkstreCariFis(TestBase.Con(), cari)).Borc);
        }

        [Fact]
        public void FaturaNoDegisirVeFaturaSilinir()
        {
            TestBase.Giris("1");
            int cari = CariEkle(), urun = UrunEkle();
            using (var f = Ac("Fatura"))
            {
                Kaydet(f, cari, urun);
                f.txtFaturaNo.Text = "FN-2";
                f.btnKaydet.PerformClick();
                Assert.Equal("FN-2", Fatura(cari).FaturaNo);
                // The delete is answered with Yes; the invoice and its statement row both go.
                TestBase.Cevapla(() => f.btnSil.PerformClick(), DialogResult.Yes);
            }
            Assert.Null(Fatura(cari));
            Assert.Empty(Liste.EkstreCariFis(TestBase.Con(), cari));
        }

        [Fact]
        public void TeklifStokVeEkstreyeDokunmaz()
        {
            TestBase.Giris("1");
            int cari = CariEkle(), urun = UrunEkle();
            using (var f = Ac("Teklif"))
            {
                Kaydet(f, cari, urun);
                Assert.Equal(cari, f.gridViewFatura.GetRowCellValue(0, f.gridViewFatura.Columns["CariId"]));
            }
            // A quote moves no stock and writes nothing to the statement or to the account's
            // balance.
            Assert.Equal(0m, Stok(urun));
            Assert.Empty(Liste.EkstreCariFis(TestBase.Con(), cari));
            Assert.Equal(0m, Liste.Cari(TestBase.Con(), cari).Single().Hesap);
        }

        [Fact]
        public void YetkisizKullaniciFaturaSilemez()
        {
            TestBase.Giris("1");
            int cari = CariEkle(), urun = UrunEkle();
            using (var f = Ac("Fatura"))
                Kaydet(f, cari, urun);
            string parola = TestBase.Yeni("p");
            int kullanici = Ekle.Kullanici(TestBase.Con(), 0, TestBase.Yeni("Kullanici"), parola, true, 0, "AnaEkran");
            // Toparla prepares the new user's permission rows before the user signs in with its
            // password.
            Yetki.Toparla(TestBase.Con(), kullanici);
            try
            {
                TestBase.Giris(parola);
                using (var f = Ac("Fatura", Fatura(cari).Id))
                {
                    var mesajlar = TestBase.Cevapla(() => f.btnSil.PerformClick(), DialogResult.Yes);
                    Assert.Contains("Bu İşlem İçin Yetkiniz Yoktur!", string.Join("|", mesajlar));
                }
                Assert.NotNull(Fatura(cari));
            }
            finally
            {
                // Signs in again with "1" so later tests do not run as the restricted user.
                TestBase.Giris("1");
            }
        }

        [Fact]
        public void SatirsizFaturaKaydedilmez()
        {
            TestBase.Giris("1");
            int cari = CariEkle();
            using (var f = Ac("Fatura"))
            {
                // Saving with no line shows a warning and writes no invoice.
                var mesajlar = TestBase.Cevapla(() => Kaydet(f, cari));
                Assert.Contains("Lütfen Ürün Ekleyiniz", string.Join("|", mesajlar));
            }
            Assert.Null(Fatura(cari));
        }
    }
}
