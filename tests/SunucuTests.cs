/*
 * These tests check the transfer of shop data to the central database. Aktar calls each private
 * static step of TalvaDex.Sunucu by reflection, in a fixed order and over a window of Gun days,
 * and requires each step to return true. It then stamps SonAktarim on the company row. YeniFirma
 * creates that company row on the central database and CariSatisi makes a cash sale in the shop
 * database. The facts read the central rows back through SunucuListe and compare them with the
 * shop's own lists and totals.
 */
using Dapper;
using Lib;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The transfer to the central database (TalvaDex.Sunucu.AktarimBaslat) and the home tab that
    /// starts it. The licence host's stand-in refuses, so a whole run stops at its gate; the steps
    /// behind the gate are run here as AktarimBaslat runs them, on the central database that the
    /// test command serves (reached through the SunucuServer setting and the Api/Sorgu stand-in).
    /// </summary>
    public class SunucuTests
    {
        /// <summary>
        /// Gun sets the window length in days. It is used as the company's AktarimGun, as the start
        /// of Aktar's window, as the day count given to the Z report step, and as the number of Z
        /// reports the second test expects.
        /// </summary>
        const int Gun = 2;

        /// <summary>
        /// Each call makes a new connection to the central database. Dapper opens a closed
        /// connection itself for the query.
        /// </summary>
        static SqlConnection Merkez() => new LibdbHelper().Sunucu();

        /// <summary>A company on the central database with the transfer switched on.</summary>
        static int YeniFirma()
        {
            // The insert and SCOPE_IDENTITY run as one batch, so the identity read back is the new
            // row's Id. First takes that single value.
            return Merkez().Query<int>("insert into frFirma (FirmaAdi, Aktif, Aktarim, AktarimGun) values (@Ad, 1, 1, @Gun) select SCOPE_IDENTITY()",
                new { Ad = TestBase.Yeni("Firma"), Gun }).First();
        }

        /// <summary>
        /// A cari's sale of a counted product (2 x 5, paid in cash) in the shop; returns the
        /// receipt's Id and the names.
        /// </summary>
        static (int FisId, string CariAd, string UrunAd) CariSatisi()
        {
            string cariAd = TestBase.Yeni("SunucuCari"), urunAd = TestBase.Yeni("SunucuUrun");
            int cariId = Ekle.Cari(TestBase.Con(), 0, cariAd, 1, "", "", "", "", "", "", "", "", "Back");
            int urunId = Ekle.Urun(TestBase.Con(), new frUrun { Ad = urunAd, Aktif = true, AlisFiyat = 3, SatisFiyat = 5, Barkod = TestBase.Yeni("") });
            // This Tip 8 receipt holds 10 units and is dated a minute before the sale. It is the
            // count behind the "counted product" of the summary.
            int sayim = Ekle.Fis(TestBase.Con(), new frFis { Aktif = true, KullaniciId = 1, Tip = 8, Tarih = DateTime.Now.AddMinutes(-1) });
            Ekle.FisDetay(TestBase.Con(), new frFisDetay { Aktif = true, FisId = sayim, UrunId = urunId, Miktar = 10 });
            int fisId = Ekle.Fis(TestBase.Con(), new frFis { Aktif = true, KullaniciId = 1, CariId = cariId, Tip = 1, Tarih = DateTime.Now });
            // The sale line is 2 x 5 = 10. That 10 is the Tutar the first test expects on the
            // central detail row and the balance it expects for the cari.
            Ekle.FisDetay(TestBase.Con(), new frFisDetay { Aktif = true, FisId = fisId, UrunId = urunId, Miktar = 2, Fiyat = 5, CariId = cariId });
            Ekle.Odeme(TestBase.Con(), new frOdeme { FisId = fisId, Tutar = 10, CariId = cariId, OdemeTipiId = 1 });
            return (fisId, cariAd, urunAd);
        }

        /// <summary>What AktarimBaslat runs once its gate lets it through, in its order and window.</summary>
        static void Aktar(int FirmaId)
        {
            var Dp = new LibdbHelper();
            // The window starts at midnight Gun days back. On the 10th, for example, bas is the
            // 8th at 00:00. The cash step gets bas through the end of today, the receipt step gets
            // bas, and the Z report step gets the day count.
            var bas = DateTime.Today.AddDays(-Gun);
            Adim("SunucuYollaCari", Liste.Cari(Dp.con()), FirmaId);
            Adim("SunucuYollaKategori", Liste.KategoriTumu(Dp.con()), FirmaId);
            Adim("SunucuYollaKasa", Liste.Kasa(Dp.con(), bas, Tarih.GunSonu(DateTime.Today)), bas, FirmaId);
            Adim("SunucuYollaFis", Liste.SunucuFis(Dp.con(), bas).ToList(), bas, FirmaId);
            Adim("SunucuYollaZRapor", Gun, FirmaId);
            // Only products with a positive sale price and positive stock are sent. The sale's
            // product qualifies through its count receipt.
            Adim("SunucuYollaUrun", Liste.UrunlerStok(Dp.con()).Where(u => u.SatisFiyat > 0 && u.Stok > 0).ToList(), FirmaId);
            Adim("SunucuYollaLog", Liste.LogListe(Dp.con()), FirmaId);
            // This last step stamps SonAktarim. The first test expects it to be set; the
            // licence-gate test expects it to stay null.
            SunucuGenel.Sorgu("Update frFirma Set SonAktarim=" + Format.Trh(DateTime.Now, true) + "Where Id=" + FirmaId);
        }

        static void Adim(string ad, params object[] args)
        {
            // The step is looked up by name among the non-public static methods, and args must
            // match its parameters for Invoke to succeed. The step name becomes the assertion
            // message, so a failing run names the step that returned false.
            var adim = typeof(TalvaDex.Sunucu).GetMethod(ad, BindingFlags.NonPublic | BindingFlags.Static);
            Assert.True((bool)adim.Invoke(null, args), ad);
        }

        [Fact]
        public void AktarimMerkeziDoldururVeListelerGeriOkur()
        {
            int firma = YeniFirma();
            var satis = CariSatisi();
            var bugun = Tarih.GunBasi(DateTime.Today);
            var son = Tarih.GunSonu(DateTime.Today);

            Aktar(firma);

            var cariler = SunucuListe.Cari(Merkez(), firma);
            // Every shop cari is expected on the central database under this company, not just the
            // new one, so the counts must match.
            Assert.Equal(Liste.Cari(TestBase.Con()).Count, cariler.Count);
            Assert.Equal(10m, cariler.Single(c => c.Ad == satis.CariAd).Bakiye);
            Assert.Single(SunucuListe.Fis(Merkez(), firma, bugun, son), f => f.LocalId == satis.FisId);
            var satir = Assert.Single(SunucuListe.FisDetay(Merkez(), firma, satis.FisId));
            Assert.Equal(satis.UrunAd, satir.UrunAd);
            Assert.Equal(10m, satir.Tutar);
            var z = Assert.Single(SunucuListe.ZRapor(Merkez(), firma, bugun, son));
            // The central Z report must carry the same cash total that the shop computes for
            // today.
            Assert.Equal(Bilgi.ZRapor(TestBase.Con(), true, bugun, son).NakitToplam, z.NakitToplam);
            var urun = Assert.Single(SunucuListe.UrunSatis(Merkez(), "tr", firma, bugun, son), u => u.UrunAd == satis.UrunAd);
            Assert.Equal(2m, urun.Miktar);
            Assert.NotNull(Merkez().Query<DateTime?>("select SonAktarim from frFirma where Id = @firma", new { firma }).Single());
        }

        [Fact]
        public void PenceredeIkinciAktarimSatirlariCiftlemez()
        {
            int firma = YeniFirma();
            var satis = CariSatisi();
            // An inactive receipt from before the window: it is not the window's to send.
            int eski = Ekle.Fis(TestBase.Con(), new frFis { Aktif = false, KullaniciId = 1, CariId = 1, Tip = 1, Tarih = DateTime.Today.AddDays(-Gun - 3) });
            var bas = DateTime.Today.AddDays(-Gun);
            var son = Tarih.GunSonu(DateTime.Today);

            // Two runs over the same window must leave the same rows. Every assertion below
            // expects a single match, not a doubled one.
            Aktar(firma);
            Aktar(firma);

            Assert.Equal(Liste.Cari(TestBase.Con()).Count, SunucuListe.Cari(Merkez(), firma).Count);
            Assert.Single(SunucuListe.Fis(Merkez(), firma, bas, son), f => f.LocalId == satis.FisId);
            Assert.Single(SunucuListe.FisDetay(Merkez(), firma, satis.FisId));
            // Exactly Gun reports are expected over the window (2, not 4 after two runs).
            Assert.Equal(Gun, SunucuListe.ZRapor(Merkez(), firma, Tarih.GunBasi(bas), son).Count);
            Assert.Equal(2m, SunucuListe.UrunSatis(Merkez(), "tr", firma, bas, son).Single(u => u.UrunAd == satis.UrunAd).Miktar);
            // The inactive receipt dated before the window must not appear among the deleted
            // receipts sent to the central database.
            Assert.DoesNotContain(SunucuListe.FisSilinen(Merkez(), firma), f => f.LocalId == eski);
        }

        [Fact]
        public void SorguHatasindaYanlisDoner()
        {
            Assert.True(SunucuGenel.Sorgu("Update frFirma Set AktarimGun=2 Where Id=" + YeniFirma()));
            // A statement on a table that does not exist gives false instead of an exception.
            Assert.False(SunucuGenel.Sorgu("Update frFirmaYok Set AktarimGun=2 Where Id=0"));
        }

        [Fact]
        public void LisansSunucusuReddedinceMerkezeDokunulmaz()
        {
            int firma = YeniFirma();
            CariSatisi();

            // AktarimBaslat reports true here. Yet the assertions below expect no caris, no
            // receipts and a null SonAktarim, so true does not mean data was sent.
            Assert.True(TalvaDex.Sunucu.AktarimBaslat(firma));

            Assert.Empty(SunucuListe.Cari(Merkez(), firma));
            Assert.Empty(SunucuListe.Fis(Merkez(), firma, DateTime.Today.AddDays(-Gun), Tarih.GunSonu(DateTime.Today)));
            Assert.Null(Merkez().Query<DateTime?>("select SonAktarim from frFirma where Id = @firma", new { firma }).Single());
        }

        [Fact]
        public void AnaSekmeAktarimSurerkenIkinciBaslatmayiReddeder()
        {
            using (var f = TestBase.AnaEkran())
            {
                var sekme = f.MdiChildren.OfType<TalvaDex.frmAnaSekme>().Single();

                var mesajlar = TestBase.Cevapla(() =>
                {
                    // Both clicks run inside one Cevapla. Exactly one message box is expected: the
                    // refusal of the second start. The label must still show the running transfer.
                    sekme.btnAktarimBaslat.PerformClick();
                    sekme.btnAktarimBaslat.PerformClick();
                });

                Assert.Contains("Sunucu aktarımı sürüyor", Assert.Single(mesajlar));
                Assert.Equal("Sunucu aktarımı sürüyor.", sekme.lblAktarim.Text);
            }
        }
    }
}
