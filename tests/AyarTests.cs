/*
 * Drives the settings dialog frmAyarlar and checks what its Save and backup buttons write. Each
 * test that saves first copies the three registry keys under HKCU Software\Bs that the dialog
 * writes (RegAl). In finally it puts them back (RegGeriKoy), which also reloads the settings with
 * Reg.TopluOku so later tests see the old values. The messages the dialog shows are gathered with
 * TestBase.Cevapla and matched by their text.
 */
using Microsoft.Win32;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TalvaDex;
using Xunit;

namespace Tests
{
    public class AyarTests
    {
        /// <summary>
        /// Order matters: RegAl returns one dictionary per key in this order, and RegGeriKoy pairs
        /// them by index.
        /// </summary>
        static readonly string[] Anahtarlar = { @"Software\Bs", @"Software\Bs\SQL", @"Software\Bs\Yazici" };

        /// <summary>The settings dialog as the ribbon opens it, after a login with all rights.</summary>
        static frmAyarlar Ac(int firmaId = 1)
        {
            TestBase.Giris();
            var f = new frmAyarlar(firmaId);
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>The registry values the dialog writes, to put back after a test.</summary>
        static List<Dictionary<string, object>> RegAl()
        {
            // CreateSubKey opens the key and makes it if absent, so a key that did not exist is
            // backed up as an empty dictionary.
            return Anahtarlar.Select(a => { var k = Registry.CurrentUser.CreateSubKey(a); return k.GetValueNames().ToDictionary(n => n, n => k.GetValue(n)); }).ToList();
        }

        static void RegGeriKoy(List<Dictionary<string, object>> yedek)
        {
            for (int i = 0; i < Anahtarlar.Length; i++)
            {
                var k = Registry.CurrentUser.CreateSubKey(Anahtarlar[i]);
                // Values added since the backup are deleted first, then the saved values are
                // written back, so a key backed up empty ends up empty.
                foreach (var n in k.GetValueNames().Where(n => !yedek[i].ContainsKey(n))) k.DeleteValue(n);
                foreach (var d in yedek[i]) k.SetValue(d.Key, d.Value);
            }
            Reg.TopluOku();
        }

        [Fact]
        public void KaydedilenAyarProgramdaVeYenidenOkumada()
        {
            var yedek = RegAl();
            try
            {
                string bolge = TestBase.Yeni("Bolge"), yazici = TestBase.Yeni("Yazici");
                // The opposite of the current setting, so the check fails if saving did not change
                // it.
                bool buyuk = !Reg.OkuAyar("IsimlerBuyuk");
                using (var f = Ac())
                {
                    f.cmbBolge.Text = bolge;
                    f.chkIsimlerBuyuk.Checked = buyuk;
                    f.cmbFisYazici.Text = yazici;
                    f.cmbYaziciTipi.Text = "58MM";
                    var mesajlar = TestBase.Cevapla(() => f.btnKaydet.PerformClick());
                    Assert.Contains(mesajlar, m => m.Contains("Ayarlar Kaydedildi"));
                }
                // The saved values show in Lib.Ayar at once, before any reload.
                Assert.Equal(bolge, Lib.Ayar.Bolge);
                Assert.Equal(buyuk, Lib.Ayar.IsimlerBuyuk);

                // Clearing Bolge in memory before TopluOku shows that the value comes back from
                // the registry, not from what the save left in memory.
                Lib.Ayar.Bolge = null;
                Reg.TopluOku();
                Assert.Equal(bolge, Lib.Ayar.Bolge);
                Assert.Equal(yazici, Reg.OkuYazici("Fis"));
                Assert.Equal("58MM", Reg.Oku("YaziciTipi"));
            }
            finally
            {
                RegGeriKoy(yedek);
            }
        }

        [Fact]
        public void YanlisSqlParolasiKaydedilmez()
        {
            var yedek = RegAl();
            try
            {
                string parola = Reg.OkuSQL("SQLPass"), bolge = Reg.Oku("Bolge");
                using (var f = Ac())
                {
                    // A password differing from the stored one makes the connection fail; the
                    // dialog must then stay open and write neither the password nor the new
                    // region.
                    f.txtSqlPass.Text = parola + "yanlis";
                    f.cmbBolge.Text = TestBase.Yeni("Bolge");
                    var mesajlar = TestBase.Cevapla(() => f.btnKaydet.PerformClick());
                    Assert.Contains(mesajlar, m => m.Contains("SQL Bağlantısı Kurulamadı"));
                    Assert.True(f.Visible);
                }
                Assert.Equal(parola, Reg.OkuSQL("SQLPass"));
                Assert.Equal(bolge, Reg.Oku("Bolge"));
            }
            finally
            {
                RegGeriKoy(yedek);
            }
        }

        [Fact]
        public void BosSqlKullaniciVeParolaSabitDegereDusmez()
        {
            var yedek = RegAl();
            try
            {
                // With an empty SQL user and password stored and DataSource cleared, the
                // connection string from LibdbHelper.con must carry both as empty strings.
                Reg.SqlKaydet("SQLUser", "");
                Reg.SqlKaydet("SQLPass", "");
                Lib.Global.DataSource = null;
                var b = new System.Data.SqlClient.SqlConnectionStringBuilder(new Lib.LibdbHelper().con().ConnectionString);
                Assert.Equal(("", ""), (b.UserID, b.Password));
            }
            finally
            {
                RegGeriKoy(yedek);
                Lib.Global.DataSource = null;
            }
        }

        [Fact]
        public void YedekSecilenKlasore()
        {
            // A fresh folder under the temp path, so the *.bak check sees only this test's backup;
            // it is deleted afterwards.
            string klasor = Path.Combine(Path.GetTempPath(), TestBase.Yeni("yedek"));
            Directory.CreateDirectory(klasor);
            using (var f = Ac())
            {
                f.txtYedekKlasor.Text = klasor;
                var mesajlar = TestBase.Cevapla(() => f.btnYedekAl.PerformClick());
                Assert.Contains(mesajlar, m => m.Contains("Yedek alındı"));
            }
            Assert.NotEmpty(Directory.GetFiles(klasor, "*.bak"));
            Directory.Delete(klasor, true);
        }

        [Fact]
        public void YazilamayanKlasoreYedekUyarisi()
        {
            using (var f = Ac())
            {
                // A folder path under the root with a new name, which does not exist, so the
                // backup cannot be written there.
                f.txtYedekKlasor.Text = "/" + TestBase.Yeni("yok") + "/klasor";
                var mesajlar = TestBase.Cevapla(() => f.btnYedekAl.PerformClick());
                Assert.Contains(mesajlar, m => m.Contains("Lütfen farklı bir lokasyon seçip tekrar deneyiniz!"));
            }
        }

        /// <summary>
        /// A first install opens the dialog before any login (the start does so while
        /// AyarlarYapildi is missing); once saved, it asks for the right.
        /// </summary>
        [Fact]
        public void IlkKurulumdaGirissizAcilirSonraYetkiIster()
        {
            var yedek = RegAl();
            // Removing AyarlarYapildi and the Ayarlar right sets up a first install: the dialog
            // must open with no message and save without a login.
            Registry.CurrentUser.CreateSubKey(@"Software\Bs").DeleteValue("AyarlarYapildi", false);
            Lib.Yetki.Ayarlar = false;
            try
            {
                using (var f = new frmAyarlar(1))
                {
                    Assert.Empty(TestBase.Cevapla(() => { f.Show(); Application.DoEvents(); }));
                    Assert.True(f.Visible);
                    Assert.Contains(TestBase.Cevapla(() => f.btnKaydet.PerformClick()), m => m.Contains("Ayarlar Kaydedildi"));
                }
                Assert.True(Reg.OkuAyar("AyarlarYapildi"));

                // Once the save has set AyarlarYapildi, a second dialog shows the no-rights
                // message and is not left visible, since Yetki.Ayarlar is still false.
                var g = new frmAyarlar(1);
                var mesajlar = TestBase.Cevapla(() => { g.Show(); Application.DoEvents(); });
                Assert.Contains(mesajlar, m => m.Contains("Bu İşlem İçin Yetkiniz Yoktur!"));
                Assert.False(g.Visible);
                g.Dispose();
            }
            finally
            {
                // The right is given back so later tests are not refused the dialog.
                Lib.Yetki.Ayarlar = true;
                RegGeriKoy(yedek);
            }
        }

        [Fact]
        public void OkunamayanFirmaKilitli()
        {
            // With firm id -1 the firm panel must be disabled.
            using (var f = Ac(-1))
            {
                Assert.False(f.pnlFirma.Enabled);
            }
        }
    }
}
