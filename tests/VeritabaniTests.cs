using Dapper;
using Lib;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>The shop database through the Lib calls, on the SQL Server stand-in.</summary>
    public class VeritabaniTests
    {
        [Fact]
        public void EklenenKategoriIdIleListedenOkunur()
        {
            string ad = TestBase.Yeni("Kat");
            int id = Ekle.Kategori(TestBase.Con(), 0, ad, 0);
            Assert.True(id > 0);
            Assert.Equal(ad, Liste.KategoriTumu(TestBase.Con()).Single(k => k.Id == id).Ad);
        }

        [Fact]
        public void SaklıYordamCariBakiyesiniDoner()
        {
            string ad = TestBase.Yeni("Cari");
            int cariId = Ekle.Cari(TestBase.Con(), 0, ad, 1, "", "", "", "", "", "", "", "", "Back");
            int fisId = Ekle.Fis(TestBase.Con(), new frFis { Aktif = true, KullaniciId = 1, CariId = cariId, Tip = 4, Tarih = DateTime.Now });
            Ekle.FisDetay(TestBase.Con(), new frFisDetay { Aktif = true, FisId = fisId, UrunId = 0, Fiyat = 12.5m, Miktar = 2, CariId = cariId });

            var cari = Liste.Cari(TestBase.Con(), cariId).Single();
            Assert.Equal(ad, cari.Ad);
            Assert.Equal(25m, cari.Hesap);
        }

        [Fact]
        public void HataliSorguFrLogaYazilir()
        {
            // EnderposUrun names columns of another program's database, so it fails here and logs.
            Assert.Empty(Liste.EnderposUrun(TestBase.Con()));
            var log = TestBase.Con().Query<frLog>("select * from frLog where Islem = 'EnderposUrun'").ToList();
            Assert.NotEmpty(log);
            Assert.Contains("UrunAdi", log.Last().Exc);
        }

        [Fact]
        public void YanlisSqlParolasiReddedilir()
        {
            var b = new SqlConnectionStringBuilder(TestBase.Con().ConnectionString) { Password = "yanlis", ConnectTimeout = 5 };
            Assert.False(Genel.SqlBaglantiKontrol(new SqlConnection(b.ToString())));
            var hata = Assert.Throws<SqlException>(() => new SqlConnection(b.ToString()).Open());
            Assert.Equal(18456, hata.Number);
            Assert.True(Genel.SqlBaglantiKontrol(TestBase.Con()));
        }

        [Fact]
        public void UrunBarkodVeAdIleBulunur()
        {
            string ad = TestBase.Yeni("Urun"), barkod = TestBase.Yeni("869");
            int id = Ekle.Urun(TestBase.Con(), new frUrun { Ad = ad, Barkod = barkod, Aktif = true, SatisFiyat = 3m });
            Assert.True(id > 0);
            Assert.Equal(id, Bilgi.UrunBul(TestBase.Con(), 1, barkod, "").Id);
            Assert.Equal(id, Bilgi.UrunBul(TestBase.Con(), 2, "", ad).Id);
            Assert.Null(Bilgi.UrunBul(TestBase.Con(), 1, TestBase.Yeni("yok"), ""));
        }

        [Fact]
        public void SilinenFisListedenCikar()
        {
            DateTime gun = new DateTime(2001, 1, 1).AddDays(new Random().Next(3000));
            int a = Ekle.Fis(TestBase.Con(), new frFis { Aktif = true, KullaniciId = 1, Tip = 1, Tarih = gun.AddHours(10) });
            int b = Ekle.Fis(TestBase.Con(), new frFis { Aktif = true, KullaniciId = 1, Tip = 1, Tarih = gun.AddHours(11) });
            Func<int[]> liste = () => Liste.Fis(TestBase.Con(), true, Tarih.GunBasi(gun), Tarih.GunSonu(gun), 1, false, false).Select(f => f.Id).ToArray();
            Assert.Equal(new[] { a, b }, liste());

            Sil.Fis(TestBase.Con(), a);
            Sil.FisPasif(TestBase.Con(), b);
            Assert.Empty(liste());
            Assert.Null(Bilgi.Fis(TestBase.Con(), a));
        }

        [Fact]
        public void GirisKullaniciVeYetkileriAyarlar()
        {
            Global.AktifKullaniciId = 0;
            var mesajlar = TestBase.Cevapla(() => TestBase.Giris("yanlis-parola"));
            Assert.Contains("Parola Hatalı!", string.Join("|", mesajlar));
            Assert.Equal(0, Global.AktifKullaniciId);

            string parola = TestBase.Yeni("p");
            int id = Ekle.Kullanici(TestBase.Con(), 0, TestBase.Yeni("Kasiyer"), parola, true, 0, "");
            TestBase.Giris(parola);
            Assert.Equal(id, Global.AktifKullaniciId);
            Assert.Equal(id, Login.Kullanicim.Id);
            Assert.False(Yetki.Ayarlar);
            Assert.Equal(15, Liste.Yetki(TestBase.Con(), id).Count);

            TestBase.Giris("1");
            Assert.Equal(1, Global.AktifKullaniciId);
            Assert.True(Yetki.Ayarlar && Yetki.KullaniciIslemleri && Yetki.FisSil);
        }
    }
}
