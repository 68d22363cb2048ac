/*
 * Exercises the accounts screen against the test database: adding an account with an opening debt
 * and reading its statement, refusing an empty name, reporting a failed save, locking the opening
 * debt on edit, moving accounts between passive, active and deleted, and warning when nothing is
 * selected. Dialogs are reached through Dialogta, which presses a button that opens
 * frmBackYeniCari modally and runs the given steps while it is shown. Controls inside the dialog
 * are found by name with TestBase.Alan. Rows are found in gridView1 by Sec, and direct inserts,
 * deletes and counts go through the Ekle, Sil and Bilgi helpers and Dapper on TestBase.Con.
 */
using DevExpress.XtraEditors;
using Dapper;
using Lib;
using System;
using System.Linq;
using System.Windows.Forms;
using TalvaDex;
using Xunit;

namespace Tests
{
    /// <summary>The accounts screen (frmBackCariIslemleri) and its add/edit dialog (frmBackYeniCari).</summary>
    public class CariTests
    {
        // Logs in and opens the screen as the program shows it; it lists the active accounts on Load.
        static frmBackCariIslemleri Ac()
        {
            TestBase.Giris("1");
            var f = new frmBackCariIslemleri();
            f.Show();
            return f;
        }

        // Presses a button that opens frmBackYeniCari with ShowDialog and works in the dialog once it shows.
        static void Dialogta(Button buton, Action<frmBackYeniCari> islem) => TestBase.Dialogda(buton.PerformClick, islem);

        // Focuses the listed account of that name; false when it is not listed.
        static bool Sec(frmBackCariIslemleri f, string ad)
        {
            // Satir gives a negative index when no row has that name, for example after the
            // account was made passive.
            int i = TestBase.Satir(f.gridView1, "Ad", ad);
            if (i < 0) return false;
            f.gridView1.FocusedRowHandle = i;
            // Reading the handle back confirms the grid took the focus, so callers can then read
            // the focused row's cells.
            return f.gridView1.FocusedRowHandle == i;
        }

        /// <summary>
        /// Inserts straight into the database with Ekle.Cari, without the dialog, and returns the
        /// new id.
        /// </summary>
        static int YeniCari(string ad) => Ekle.Cari(TestBase.Con(), 0, ad, 1, "", "", "", "", "", "", "", "", "Back");

        /// <summary>
        /// Whole-table row count, compared before and after to show that nothing was written.
        /// </summary>
        static int Say(string tablo) => TestBase.Con().ExecuteScalar<int>("select count(*) from " + tablo);

        [Fact]
        public void YeniCariListelenirAcilisBorcuEkstresinde()
        {
            using (var f = Ac())
            {
                string ad = TestBase.Yeni("Cari");
                Dialogta(f.btnYeni, d => { TestBase.Alan<TextEdit>(d, "txtCariAd").Text = ad; TestBase.Alan<TextEdit>(d, "txtAcilisBorc").Text = "150"; TestBase.Alan<SimpleButton>(d, "btnEkle").PerformClick(); });
                Assert.True(Sec(f, ad));

                // A later collection (Tip 6) lowers the running balance.
                int id = Convert.ToInt32(f.gridView1.GetFocusedRowCellValue(f.gridView1.Columns["Id"]));
                // Dated a minute ahead so the collection comes after the opening-debt row in the
                // statement.
                int fisId = Ekle.Fis(TestBase.Con(), new frFis { Aktif = true, CariId = id, Tip = 6, Tarih = DateTime.Now.AddMinutes(1), KullaniciId = Global.AktifKullaniciId });
                Ekle.FisDetay(TestBase.Con(), new frFisDetay { Aktif = true, FisId = fisId, CariId = id, Miktar = 1, Fiyat = 40 });
                f.btnEkstre.PerformClick();

                // Worked balance: the opening row has Borc 150 and Hesap 150; the collection row
                // has Alacak 40 (Miktar 1 × Fiyat 40), so Hesap is 150 − 40 = 110.
                Assert.Equal(2, f.gridView2.RowCount);
                Assert.Equal(150m, f.gridView2.GetRowCellValue(0, f.gridView2.Columns["Borc"]));
                Assert.Equal(150m, f.gridView2.GetRowCellValue(0, f.gridView2.Columns["Hesap"]));
                Assert.Equal(40m, f.gridView2.GetRowCellValue(1, f.gridView2.Columns["Alacak"]));
                Assert.Equal(110m, f.gridView2.GetRowCellValue(1, f.gridView2.Columns["Hesap"]));
            }
        }

        [Fact]
        public void BosAdReddedilirHicbirSeyYazilmaz()
        {
            using (var f = Ac())
            {
                int cari = Say("frCari"), fis = Say("frFis");
                string hata = null;
                var sonuc = DialogResult.Cancel;
                // The error text and DialogResult are read inside the callback, while the dialog
                // is still shown.
                Dialogta(f.btnYeni, d => { TestBase.Alan<TextEdit>(d, "txtAcilisBorc").Text = "50"; TestBase.Alan<SimpleButton>(d, "btnEkle").PerformClick(); hata = TestBase.Alan<ErrorProvider>(d, "errorProvider1").GetError(TestBase.Alan<TextEdit>(d, "txtCariAd")); sonuc = d.DialogResult; });
                Assert.Equal("Lütfen Cari Adı Giriniz", hata);
                // The dialog stays open for the name to be typed.
                Assert.Equal(DialogResult.None, sonuc);
                Assert.Equal(cari, Say("frCari"));
                Assert.Equal(fis, Say("frFis"));
            }
        }

        [Fact]
        public void KaydedilemeyenCariSoylenir()
        {
            using (var f = Ac())
            {
                var mesajlar = new System.Collections.Generic.List<string>();
                // The save is pressed inside TestBase.VeritabaniYokken, and the messages it shows
                // must include İşlem Başarısız.
                Dialogta(f.btnYeni, d => { TestBase.Alan<TextEdit>(d, "txtCariAd").Text = TestBase.Yeni("Cari"); TestBase.VeritabaniYokken(() => mesajlar = TestBase.Cevapla(TestBase.Alan<SimpleButton>(d, "btnEkle").PerformClick)); });
                Assert.Contains("İşlem Başarısız", string.Join("|", mesajlar));
            }
        }

        [Fact]
        public void DuzenlemeAcilisBorcunuKilitler()
        {
            string ad = TestBase.Yeni("Cari");
            YeniCari(ad);
            using (var f = Ac())
            {
                Assert.True(Sec(f, ad));
                bool acik = true;
                string gelen = null;
                Dialogta(f.btnDuzenle, d =>
                {
                    // Read while the edit dialog is shown: the opening-debt field must be disabled
                    // and the name filled from the selected row.
                    acik = TestBase.Alan<TextEdit>(d, "txtAcilisBorc").Enabled;
                    gelen = TestBase.Alan<TextEdit>(d, "txtCariAd").Text;
                    TestBase.Alan<TextEdit>(d, "txtCariAd").Text = ad + "X";
                    TestBase.Alan<SimpleButton>(d, "btnEkle").PerformClick();
                });
                Assert.False(acik);
                Assert.Equal(ad, gelen);
                // After the dialog closes, the account must be listed under its new name.
                Assert.True(Sec(f, ad + "X"));
            }
        }

        [Fact]
        public void PasifAktifVeSilListeyiDegistirir()
        {
            string ad = TestBase.Yeni("Cari");
            int id = YeniCari(ad);
            using (var f = Ac())
            {
                Assert.True(Sec(f, ad));
                f.btnPasif.PerformClick();
                Assert.False(Sec(f, ad));

                // Passive accounts are found by name and made active again.
                f.txtAra.Text = ad;
                f.btnAra.PerformClick();
                Assert.True(Sec(f, ad));
                f.btnAktif.PerformClick();
                Assert.True(Sec(f, ad));

                // Delete asks for confirmation; answered Yes, the account leaves the list and
                // Bilgi.Cari returns null for its id.
                TestBase.Cevapla(() => f.btnSil.PerformClick(), DialogResult.Yes);
                Assert.False(Sec(f, ad));
                Assert.Null(Bilgi.Cari(TestBase.Con(), id));
            }
            // Sil.Cari called directly on a fresh account reports one deleted row.
            Assert.Equal(1, Sil.Cari(TestBase.Con(), YeniCari(TestBase.Yeni("Cari"))));
        }

        [Fact]
        public void SecimYokkenUyarir()
        {
            using (var f = Ac())
            {
                // Searching for a name no account has leaves nothing to focus, so Delete must warn
                // instead of deleting.
                f.txtAra.Text = TestBase.Yeni("Yok");
                f.btnAra.PerformClick();
                var mesajlar = TestBase.Cevapla(() => f.btnSil.PerformClick(), DialogResult.Yes);
                Assert.Contains("Lütfen Cari Seçiniz", string.Join("|", mesajlar));
            }
        }
    }
}
