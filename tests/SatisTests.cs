/*
 * Runs the sales screen by typing into txtBarkod and clicking its buttons, then reads back what
 * was written with Dapper queries on frFis, frFisDetay and frOdeme. SonFis is taken before a sale
 * and YeniFis after it, so the one receipt above that id is the one the sale wrote. Receipt types
 * seen here are 1 for a sale, 7 for a return and 9 for a held sale; payment type 1 is cash and 2
 * is card. Dialogs are answered through TestBase.Cevapla and the numeric pad through Pad.
 */
using Dapper;
using Lib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TalvaDex;
using Xunit;

namespace Tests
{
    /// <summary>The sales screen (frmSatis) and the dialogs it opens.</summary>
    public class SatisTests
    {
        // Logs in and opens the screen as the start does, with the settings these tests assume.
        static frmSatis Ac(string parola = "1", bool saticiSor = false)
        {
            // The Ayar settings are static and outlive a test, so each opening sets them again;
            // SaticiSor is the only one a caller can choose.
            TestBase.Giris(parola);
            Ayar.AlinanParaSor = false;
            Ayar.SatisSonrasiCekmece = false;
            Ayar.Dokunmatik = false;
            Ayar.SaticiSor = saticiSor;
            var f = new frmSatis(1);
            f.Show();
            Application.DoEvents();
            return f;
        }

        static int Urun(string barkod, decimal fiyat) =>
            Ekle.Urun(TestBase.Con(), new frUrun { Ad = TestBase.Yeni("Urun"), Barkod = barkod, SatisFiyat = fiyat, Aktif = true });

        static void Gir(frmSatis f, string giris)
        {
            f.txtBarkod.Text = giris;
            f.btnUrunEkle.PerformClick();
        }

        /// <summary>
        /// Returns 0 on an empty table, since max(Id) then gives null.
        /// </summary>
        static int SonFis() => TestBase.Con().ExecuteScalar<int?>("select max(Id) from frFis") ?? 0;

        /// <summary>
        /// Single fails when no receipt or more than one was written above sonFis, so each test
        /// must write exactly one.
        /// </summary>
        static frFis YeniFis(int sonFis) => TestBase.Con().Query<frFis>("select * from frFis where Id > @sonFis", new { sonFis }).Single();

        /// <summary>
        /// Ordered by OdemeTipiId so a split payment reads back cash first, then card.
        /// </summary>
        static List<frOdeme> Odemeler(int fisId) => TestBase.Con().Query<frOdeme>("select * from frOdeme where FisId = @fisId order by OdemeTipiId", new { fisId }).ToList();

        static int SatirSayisi(int fisId) => TestBase.Con().ExecuteScalar<int>("select count(*) from frFisDetay where FisId = @fisId", new { fisId });

        static decimal Stok(int urunId) => Bilgi.Stok(TestBase.Con(), urunId).Stok;

        // Runs the action while the numeric pad, once it opens with all twelve keys in sight, gets the text and its Tamam.
        static void Pad(string metin, Action action) =>
            TestBase.Dialogda<frmNumerik>(action, p =>
            {
                var tuslar = TestBase.Alan<FlowLayoutPanel>(p, "pnlTuslar");
                // Each key's bounds must lie inside the panel's client area; the key's text
                // becomes the failure message.
                Assert.All(tuslar.Controls.Cast<Control>(), k => Assert.True(tuslar.ClientRectangle.Contains(k.Bounds), k.Text));
                p.txtSayi.Text = metin;
                p.btnTamam.PerformClick();
            });

        [Fact]
        public void BarkodVeAdlaGirilenUcUrunNakitSatilir()
        {
            string b1 = TestBase.Yeni("B"), b2 = TestBase.Yeni("B");
            Urun(b1, 10);
            Urun(b2, 2.5m);
            // The third product is entered by its name rather than its barcode, so its name is
            // read back from frUrun.
            string ad = TestBase.Con().ExecuteScalar<string>("select Ad from frUrun where Id = @id", new { id = Urun(TestBase.Yeni("B"), 7) });
            int sonFis = SonFis();
            using (var f = Ac())
            {
                Gir(f, b1);
                Gir(f, b2);
                Gir(f, b2);
                Gir(f, ad);
                Assert.Equal(3, f.gridView1.RowCount);
                // The second scan of b2 raises its row's quantity to 2 instead of adding a row;
                // the cash payment is then 10 + 2 × 2.5 + 7 = 22.
                Assert.Equal(2m, f.gridView1.GetRowCellValue(1, f.gridView1.Columns["Miktar"]));
                f.btnNakit.PerformClick();
                Assert.Equal(0, f.gridView1.RowCount);
                // The next sale starts on the emptied grid.
                Gir(f, b1);
                Assert.Equal(1, f.gridView1.RowCount);
            }
            frFis fis = YeniFis(sonFis);
            Assert.Equal(1, fis.Tip);
            Assert.Equal(3, SatirSayisi(fis.Id));
            frOdeme odeme = Odemeler(fis.Id).Single();
            Assert.Equal(1, odeme.OdemeTipiId);
            Assert.Equal(22m, odeme.Tutar);
        }

        [Fact]
        public void DokunmatikKategoriVeUrunButonuSatiraEkler()
        {
            string kategori = TestBase.Yeni("Kat");
            int kategoriId = Ekle.Kategori(TestBase.Con(), 0, kategori, 0);
            string urun = TestBase.Yeni("Urun");
            Ekle.Urun(TestBase.Con(), new frUrun { Ad = urun, Barkod = TestBase.Yeni("B"), SatisFiyat = 3, Aktif = true, Dokunmatik = true, KategoriId = kategoriId });
            Ayar.Dokunmatik = true;
            TestBase.Giris("1");
            using (var f = new frmSatis(1))
            {
                f.Show();
                // Switched off right after Show so later tests do not inherit the touch layout.
                Ayar.Dokunmatik = false;
                f.pnlKategori.Controls.Cast<Button>().Single(b => b.Text == kategori).PerformClick();
                // StartsWith because the product button's text begins with the name and may carry
                // more.
                f.pnlUrunler.Controls.Cast<Button>().Single(b => b.Text.StartsWith(urun)).PerformClick();
                Assert.Equal(urun, f.gridView1.GetRowCellValue(0, f.gridView1.Columns["UrunAd"]));
                Assert.Equal(3m.ToString("n2"), f.lblToplam.Text);
            }
        }

        [Fact]
        public void BilinmeyenBarkodEklenmezVeSoylenir()
        {
            using (var f = Ac())
            {
                var mesajlar = TestBase.Cevapla(() => Gir(f, TestBase.Yeni("Yok")));
                Assert.Equal(0, f.gridView1.RowCount);
                Assert.Contains(mesajlar, m => m.Contains("Ürün Bulunamadı"));
            }
        }

        [Fact]
        public void NakitVeKartBolunmusOdemeIkisiniDeYazar()
        {
            string b = TestBase.Yeni("B");
            Urun(b, 30);
            int sonFis = SonFis();
            using (var f = Ac())
            {
                Gir(f, b);
                // A number typed in txtBarkod before Nakit is taken as a partial cash amount: no
                // receipt is written until Kart pays the remaining 30 − 10 = 20.
                f.txtBarkod.Text = "10";
                f.btnNakit.PerformClick();
                Assert.Equal(sonFis, SonFis());
                f.btnKart.PerformClick();
                Assert.Equal(0, f.gridView1.RowCount);
            }
            var odemeler = Odemeler(YeniFis(sonFis).Id);
            Assert.Equal(new[] { 1, 2 }, odemeler.Select(o => o.OdemeTipiId));
            Assert.Equal(new[] { 10m, 20m }, odemeler.Select(o => o.Tutar));
        }

        [Fact]
        public void BekletilenSatisSatirlariylaGeriGelir()
        {
            string b1 = TestBase.Yeni("B"), b2 = TestBase.Yeni("B");
            Urun(b1, 4);
            Urun(b2, 6);
            using (var f = Ac())
            {
                Gir(f, b1);
                Gir(f, b1);
                Gir(f, b2);
                // Holding writes the lines as a receipt of Tip 9 and empties the grid.
                f.btnBeklet.PerformClick();
                Assert.Equal(0, f.gridView1.RowCount);

                int bekleyen = SonFis();
                Assert.Equal(9, TestBase.Con().ExecuteScalar<int>("select Tip from frFis where Id = @bekleyen", new { bekleyen }));
                f.cmbBeklet.SelectedItem = ((List<frFis>)f.cmbBeklet.DataSource).Single(x => x.Id == bekleyen);
                f.btnBekletGeriAl.PerformClick();

                // Recalled: b1's two scans come back as one row of 2, the total is 2 × 4 + 6 = 14,
                // and the held receipt is deleted.
                Assert.Equal(2, f.gridView1.RowCount);
                Assert.Equal(2m, f.gridView1.GetRowCellValue(0, f.gridView1.Columns["Miktar"]));
                Assert.Equal(14m.ToString("n2"), f.lblToplam.Text);
                Assert.Equal(0, TestBase.Con().ExecuteScalar<int>("select count(*) from frFis where Id = @bekleyen", new { bekleyen }));
            }
        }

        [Fact]
        public void IadeTip7FisVeToplamOdemeYazarStokArtar()
        {
            string b1 = TestBase.Yeni("B"), b2 = TestBase.Yeni("B");
            int u1 = Urun(b1, 5);
            Urun(b2, 8);
            int sonFis = SonFis();
            using (var f = Ac())
            {
                Gir(f, b1);
                Gir(f, b1);
                Gir(f, b2);
                // Yes answers the confirmation; the return writes Tip 7 with one payment of 2 × 5
                // + 8 = 18.
                TestBase.Cevapla(() => f.btnIade.PerformClick(), DialogResult.Yes);
                Assert.Equal(0, f.gridView1.RowCount);
            }
            frFis fis = YeniFis(sonFis);
            Assert.Equal(7, fis.Tip);
            Assert.Equal(2, SatirSayisi(fis.Id));
            Assert.Equal(18m, Odemeler(fis.Id).Single().Tutar);
            // The new product had no stock, so returning two units leaves 2.
            Assert.Equal(2m, Stok(u1));
        }

        [Fact]
        public void IadeFisiYazilamazsaSatisKalirBasariSoylenmez()
        {
            string b = TestBase.Yeni("B");
            Urun(b, 5);
            using (var f = Ac())
            {
                Gir(f, b);
                var mesajlar = new List<string>();
                // VeritabaniYokken runs the click with the database out of reach; the failure
                // message must appear and the line stays on the grid.
                TestBase.VeritabaniYokken(() => mesajlar = TestBase.Cevapla(() => f.btnIade.PerformClick(), DialogResult.Yes));
                Assert.Contains(mesajlar, m => m.Contains("İşlem Başarısız"));
                Assert.Equal(1, f.gridView1.RowCount);
            }
        }

        [Fact]
        public void YetkisizIadeYalnizYetkilininParolasiylaYapilir()
        {
            string b = TestBase.Yeni("B");
            Urun(b, 5);
            string parola = TestBase.Yeni("P");
            // The new user gets no return right, as the Yetki.Iade check below confirms.
            Ekle.Kullanici(TestBase.Con(), 0, TestBase.Yeni("Kasiyer"), parola, true, 0, "Satis");
            int sonFis = SonFis();
            try
            {
                using (var f = Ac(parola))
                {
                    Assert.False(Yetki.Iade);
                    Gir(f, b);
                    // Without the right, Iade asks for a password on the numeric pad; a wrong one
                    // writes no receipt and keeps the line.
                    Pad(TestBase.Yeni("Yanlis"), () => TestBase.Cevapla(() => f.btnIade.PerformClick(), DialogResult.Yes));
                    Assert.Equal(sonFis, SonFis());
                    Assert.Equal(1, f.gridView1.RowCount);

                    // The password "1" of the user the other tests log in with is accepted, and
                    // the return is written.
                    Pad("1", () => TestBase.Cevapla(() => f.btnIade.PerformClick(), DialogResult.Yes));
                    Assert.Equal(7, YeniFis(sonFis).Tip);
                }
            }
            finally
            {
                TestBase.Giris("1");
            }
        }

        [Fact]
        public void YuzdeOnIskontoToplamiOndaBirDusurur()
        {
            string b = TestBase.Yeni("B");
            Urun(b, 50);
            using (var f = Ac())
            {
                Gir(f, b);
                Gir(f, b);
                Pad("10", () => f.btnYuzdeIskonto.PerformClick());
                // Two units at 50 give 100; ten percent off leaves 90.
                Assert.Equal(90m.ToString("n2"), f.lblToplam.Text);
                // The two scans share row 0, so row 1 is the discount, carried as a line with Id
                // -1.
                Assert.Equal(-1, f.gridView1.GetRowCellValue(1, f.gridView1.Columns["Id"]));
            }
        }

        [Fact]
        public void UretimStokEklerSayimStokuSayilanaEsitler()
        {
            string b = TestBase.Yeni("B");
            int u = Urun(b, 4);
            using (var f = Ac())
            {
                Gir(f, b);
                Gir(f, b);
                Gir(f, b);
                // Production adds the three units to stock, 0 + 3 = 3, and empties the grid.
                TestBase.Cevapla(() => f.barUretimEkle.PerformClick(), DialogResult.Yes);
                Assert.Equal(0, f.gridView1.RowCount);
                Assert.Equal(3m, Stok(u));

                Gir(f, b);
                f.txtBarkod.Text = "10";
                // 10 typed before btnMiktar sets the row's quantity to 10; the count then sets
                // stock to 10 regardless of the 3 already there.
                f.btnMiktar.PerformClick();
                TestBase.Cevapla(() => f.barSayimEkle.PerformClick(), DialogResult.Yes);
                Assert.Equal(10m, Stok(u));
            }
        }

        [Fact]
        public void AcikGorevSorulurYapildiIsaretlenir()
        {
            // The task is written to the server database reached through LibdbHelper, for FirmaId
            // 1.
            var sunucu = new LibdbHelper().Sunucu();
            string gorev = TestBase.Yeni("Gorev");
            sunucu.Execute("insert into frGorev (FirmaId, Gorev) values (1, @gorev)", new { gorev });
            using (var f = Ac())
            {
                var isci = TestBase.Alan<System.ComponentModel.BackgroundWorker>(f, "backWorkerGorevGoster");
                var mesajlar = TestBase.Cevapla(() =>
                {
                    isci.RunWorkerAsync();
                    // RunWorkerAsync returns at once; the loop pumps messages until the worker
                    // ends, so its dialog is shown and answered Yes inside Cevapla.
                    while (isci.IsBusy) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
                }, DialogResult.Yes);
                Assert.Contains(mesajlar, m => m.Contains(gorev));
            }
            // Answering Yes marks the task Yapildi.
            Assert.True(sunucu.ExecuteScalar<bool>("select Yapildi from frGorev where Gorev = @gorev", new { gorev }));
        }

        [Fact]
        public void BonusListesiSaticininAraliktakiSatislariniToplar()
        {
            string b = TestBase.Yeni("B");
            Urun(b, 40);
            // The 10 passed here is read back as the bonus rate in the report total below.
            int satici = Ekle.Kullanici(TestBase.Con(), 0, TestBase.Yeni("Satici"), TestBase.Yeni("P"), true, 10, "Satis");
            using (var f = Ac(saticiSor: true))
            {
                // With SaticiSor on, the sale is booked to the seller picked in cmbSatici.
                f.cmbSatici.SelectedValue = satici;
                Gir(f, b);
                Gir(f, b);
                f.btnNakit.PerformClick();
            }
            using (var r = new frmRprRaporSecenek("BonusFaizi"))
            {
                r.Show();
                r.cmbSatici.SelectedValue = satici;
                r.btnListele.PerformClick();
                Assert.Equal(1, r.gridView1.RowCount);
                // Two units at 40 give 80 in sales, and 10% of it is the bonus of 8.
                Assert.Equal("Satış : " + 80m.ToString("n2") + "   Bonus (%10) : " + 8m.ToString("n2"), r.lblToplam.Text);
            }
            // SaticiSor is reset because Ac turned it on and the setting is static.
            Ayar.SaticiSor = false;
        }
    }
}
