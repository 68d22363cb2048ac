using Dapper;
using Lib;
using System;
using System.Linq;
using Xunit;

namespace Tests
{
    /// <summary>The shop database through the Lib calls, on the SQL Server stand-in.</summary>
    public class VeritabaniTests
    {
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
        public void YanlisParolaylaGirilmez()
        {
            Global.AktifKullaniciId = 0;
            var mesajlar = TestBase.Cevapla(() => TestBase.Giris("yanlis-parola"));
            Assert.Contains("Parola Hatalı!", string.Join("|", mesajlar));
            Assert.Equal(0, Global.AktifKullaniciId);
            TestBase.Giris("1");
        }
    }
}
