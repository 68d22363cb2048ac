/*
 * Drives the user form frmKullanici through its buttons, text boxes and rights checklist, then
 * checks the result in the database through Bilgi and Liste and by logging in again. Every test
 * starts by logging in with the password "1". Tests that log in as a new user switch back to "1"
 * in finally, because the login is shared state the next test starts from. The helpers chain: Ac
 * opens the form, YeniKullanici saves a user and returns its id, Sec loads a user for editing, and
 * Anahtar flips one right by its label.
 */
using Lib;
using System;
using System.Linq;
using System.Windows.Forms;
using TalvaDex.Kayitlar;
using Xunit;

namespace Tests
{
    public class KullaniciTests
    {
        /// <summary>
        /// Show followed by Application.DoEvents lets the form's load handlers run, so the grid and
        /// checklist are filled before a test touches them.
        /// </summary>
        static frmKullanici Ac()
        {
            var f = new frmKullanici();
            f.Show();
            Application.DoEvents();
            return f;
        }

        // Writes a new user through the form and switches the given rights on; returns its id.
        static int YeniKullanici(frmKullanici f, string ad, string parola, params string[] yetkiler)
        {
            f.btnYeni.PerformClick();
            f.txtAd.Text = ad;
            f.txtParola.Text = parola;
            f.btnKaydet.PerformClick();
            // Rights are switched after the save and no second save follows, so this relies on the
            // checklist writing each change as it happens.
            foreach (string y in yetkiler)
                Anahtar(f, y, true);
            // The new user is found by its password, which is why every caller passes a fresh
            // TestBase.Yeni value; a reused password could match another user.
            return Bilgi.Kullanici(TestBase.Con(), parola).Id;
        }

        static void Anahtar(frmKullanici f, string yetki, bool acik)
        {
            f.clbYetki.SetItemChecked(f.clbYetki.Items.IndexOf(yetki), acik);
        }

        static void Sec(frmKullanici f, int id)
        {
            f.gridView1.FocusedRowHandle = TestBase.Satir(f.gridView1, "Id", id);
            f.btnDuzenle.PerformClick();
        }

        [Fact]
        public void Ekle_ListelenirVeParolasiylaGirer()
        {
            TestBase.Giris("1");
            string ad = TestBase.Yeni("K"), parola = TestBase.Yeni("P");
            using (var ana = TestBase.AnaEkran())
            {
                TestBase.Tikla(ana, "barKullaniciIslemleri");
                var f = ana.MdiChildren.OfType<frmKullanici>().Single();
                f.txtAd.Text = ad;
                f.txtParola.Text = parola;
                f.txtPrimYuzde.Text = "5";
                f.btnKaydet.PerformClick();

                Assert.NotEqual(-1, TestBase.Satir(f.gridView1, "Ad", ad));
            }
            try
            {
                // Logging in with the new password proves it was saved, and the finally logs back
                // in as "1" even when an assert fails.
                TestBase.Giris(parola);
                Assert.Equal(ad, Global.AktifKullanici);
                Assert.Equal(5, Login.Kullanicim.PrimYuzde);
                Assert.Equal("AnaEkran", Login.Kullanicim.AcilisEkran);
            }
            finally { TestBase.Giris("1"); }
        }

        [Fact]
        public void Duzenle_YeniParolaGecerliEskisiDegil()
        {
            TestBase.Giris("1");
            string eski = TestBase.Yeni("P"), yeni = TestBase.Yeni("P");
            using (var f = Ac())
            {
                int id = YeniKullanici(f, TestBase.Yeni("K"), eski);
                Sec(f, id);
                f.txtParola.Text = yeni;
                f.btnKaydet.PerformClick();

                // Bilgi.Kullanici gives null for a password no user has, so the old password must
                // match nobody while the new one maps to the same id.
                Assert.Null(Bilgi.Kullanici(TestBase.Con(), eski));
                Assert.Equal(id, Bilgi.Kullanici(TestBase.Con(), yeni).Id);
            }
        }

        [Fact]
        public void KendiYetkisi_HemenYenidenOkunur()
        {
            TestBase.Giris("1");
            string parola = TestBase.Yeni("P");
            int id;
            using (var f = Ac())
                id = YeniKullanici(f, TestBase.Yeni("K"), parola, "Kullanıcı İşlemleri", "Z Raporu");
            try
            {
                TestBase.Giris(parola);
                Assert.True(Yetki.ZRaporu);
                using (var f = Ac())
                {
                    Sec(f, id);
                    Anahtar(f, "Z Raporu", false);
                }
                // No new login happens between the uncheck and this assert, so the user's current
                // rights must be reloaded as soon as its own record changes.
                Assert.False(Yetki.ZRaporu);
            }
            finally { TestBase.Giris("1"); }
        }

        [Fact]
        public void BosAdVeyaParola_Reddedilir()
        {
            TestBase.Giris("1");
            string ad = TestBase.Yeni("K"), parola = TestBase.Yeni("P");
            using (var f = Ac())
            {
                f.txtParola.Text = parola;
                f.btnKaydet.PerformClick();
                f.txtAd.Text = ad;
                // Second attempt: a name but a password of only spaces, so whitespace must count
                // as empty.
                f.txtParola.Text = "  ";
                f.btnKaydet.PerformClick();
            }
            Assert.Null(Bilgi.Kullanici(TestBase.Con(), parola));
            Assert.DoesNotContain(Liste.Kullanici(TestBase.Con()), k => k.Ad == ad);
        }

        [Fact]
        public void Yetkisiz_KullaniciVeYetkiDegistiremez()
        {
            TestBase.Giris("1");
            string parola = TestBase.Yeni("P"), ad = TestBase.Yeni("K");
            int id;
            using (var f = Ac())
                id = YeniKullanici(f, TestBase.Yeni("K"), parola);
            try
            {
                TestBase.Giris(parola);
                using (var f = Ac())
                {
                    Sec(f, id);
                    bool acik = true;
                    var mesajlar = TestBase.Cevapla(() =>
                    {
                        Anahtar(f, "Z Raporu", true);
                        acik = f.clbYetki.GetItemChecked(f.clbYetki.Items.IndexOf("Z Raporu"));
                        f.btnYeni.PerformClick();
                        f.txtAd.Text = ad;
                        f.txtParola.Text = TestBase.Yeni("P");
                        f.btnKaydet.PerformClick();
                    });
                    // Two refusals: one when Z Raporu is ticked and one when the new user is
                    // saved.
                    Assert.Equal(2, mesajlar.Count(m => m.Contains("Bu İşlem İçin Yetkiniz Yoktur!")));
                    // The tick is undone on the form, not only kept out of the database.
                    Assert.False(acik);
                }
                Assert.False(Liste.Yetki(TestBase.Con(), id).Single(y => y.Ad == "Z Raporu").Durum);
                Assert.DoesNotContain(Liste.Kullanici(TestBase.Con()), k => k.Ad == ad);
            }
            finally { TestBase.Giris("1"); }
        }
    }
}
