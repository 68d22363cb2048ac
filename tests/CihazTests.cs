using Lib;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using TalvaDex;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The devices against their stand-ins (stubs/Devices, records in $DEVICES_DIR): the cash
    /// drawer and the pole display record each byte written to their ports, the scale's end of the
    /// cable is $DEVICES_DIR/terazi, the TSE service keeps its documents in $DEVICES_DIR/tse.
    /// </summary>
    public class CihazTests
    {
        static readonly string dir = Environment.GetEnvironmentVariable("DEVICES_DIR");

        // The settings as the start reads them (the test command wrote the device ports). The
        // ports' names are fixed when their class is first used, which an earlier test may have
        // done with no settings read, so they are given the settings' names here.
        static void Ayarlar()
        {
            TestBase.Giris();
            Reg.TopluOku();
            Ayar.AlinanParaSor = false;
            Ayar.Dokunmatik = false;
            Ayar.SaticiSor = false;
            Led.Kapat();
            Led.ledPort.PortName = Ayar.SatirLedPort;
            if (Tem.mySerialPort.IsOpen) Tem.mySerialPort.Close();
            Tem.mySerialPort.PortName = Ayar.TeraziPort;
        }

        static frmSatis Ac()
        {
            var f = new frmSatis(1);
            f.Show();
            Application.DoEvents();
            return f;
        }

        static void Gir(frmSatis f, string giris)
        {
            f.txtBarkod.Text = giris;
            f.btnUrunEkle.PerformClick();
        }

        static string Urun(decimal fiyat, bool tartim = false, string ad = null)
        {
            string barkod = TestBase.Yeni("C");
            Ekle.Urun(TestBase.Con(), new frUrun { Ad = ad ?? TestBase.Yeni("Urun"), Barkod = barkod, SatisFiyat = fiyat, Aktif = true, Tartim = tartim });
            return barkod;
        }

        static byte[] Kayit(string port)
        {
            string yol = Path.Combine(dir, port + ".bin");
            return File.Exists(yol) ? File.ReadAllBytes(yol) : new byte[0];
        }

        // What the port's stand-in recorded after the first onceki bytes, once at least beklenen
        // bytes have arrived (socat writes them a moment later) or 5 s have passed.
        static byte[] Yeni(string port, int onceki, int beklenen)
        {
            for (int i = 0; i < 50 && Kayit(port).Length < onceki + beklenen; i++) Thread.Sleep(100);
            return Kayit(port).Skip(onceki).ToArray();
        }

        static byte[] LedYaz(string metin) => new byte[] { 27, 81, 65 }.Concat(Encoding.ASCII.GetBytes(metin)).Concat(new byte[] { 13 }).ToArray();

        static int Belgeler() => Directory.GetFiles(Path.Combine(dir, "tse"), "*.json").Length;

        // The scale sends a line; DataReceived is never raised on Mono, so the handler that
        // Tem.Dinle attaches is called as the port would call it.
        static void TeraziGonder(string satir)
        {
            File.WriteAllText(Path.Combine(dir, "terazi"), satir + "\n");
            Tem.mySerialPort.ReadTimeout = 5000;
            typeof(Tem).GetMethod("DataReceivedHandler", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { Tem.mySerialPort, null });
        }

        [Fact]
        public void SatisBitinceCekmeceAcilirEkranToplamiGosterirTseBelgesiSaklanir()
        {
            // A name with quotes still makes a valid TSE document.
            string ad = "Ali'nin \"Özel\" " + TestBase.Yeni("Cay"), b1 = Urun(10, ad: ad), b2 = Urun(2.5m);
            Ayarlar();
            int cekmece = Kayit(Ayar.CekmecePort).Length, led = Kayit(Ayar.SatirLedPort).Length, belge = Belgeler();
            using (var f = Ac())
            {
                Gir(f, b1);
                Gir(f, b2);
                Gir(f, b2);
                f.btnNakit.PerformClick();
                Assert.Equal(0, f.gridView1.RowCount);

                Assert.Equal(new byte[] { 27 }, Yeni(Ayar.CekmecePort, cekmece, 1));
                byte[] beklenen = LedYaz(new string(' ', 15)).Concat(LedYaz(10m.ToString("0.00"))).Concat(LedYaz(2.5m.ToString("0.00")))
                    .Concat(LedYaz(5m.ToString("0.00"))).Concat(new byte[] { 12, 27, 115, 50 }).Concat(LedYaz(15m.ToString("0.00"))).ToArray();
                Assert.Equal(beklenen, Yeni(Ayar.SatirLedPort, led, beklenen.Length));
            }
            Assert.Equal(belge + 1, Belgeler());
            JObject doc = JObject.Parse(File.ReadAllText(Path.Combine(dir, "tse", Belgeler() + ".json")));
            Assert.Equal(new[] { 10m, 5m }, doc["Positions"].Select(p => (decimal)p["grossvalue"]));
            Assert.Equal(ad, (string)doc["Positions"][0]["itemCaption"]);
            Assert.Equal(new[] { 1m, 2m }, doc["Positions"].Select(p => (decimal)p["quantity"]));
            Assert.Equal(15m, (decimal)doc["Payments"].Single()["Amount"]);
        }

        [Fact]
        public void TseCagiraninPortunuVeKimliginiKullanirHatayiBildirir()
        {
            var satirlar = new System.Collections.Generic.List<Global.Doldur> { new Global.Doldur { Id = 1, UrunAd = "Urun", Miktar = 1, Fiyat = 5, Tutar = 5 } };
            // Nothing listens on the port: createDocument fails.
            Assert.NotEqual("", TSE.CreateDocument("127.0.0.1:1", "kasa7", satirlar));
            // A service that opens the document but does not store it.
            var servis = new System.Net.HttpListener();
            servis.Prefixes.Add("http://127.0.0.1:17679/");
            servis.Start();
            string adres = null;
            System.Threading.Tasks.Task.Run(() =>
            {
                for (int i = 0; i < 2; i++)
                {
                    var c = servis.GetContext();
                    adres = adres ?? c.Request.Url.Query;
                    c.Response.StatusCode = c.Request.HttpMethod == "POST" ? 200 : 500;
                    byte[] yanit = Encoding.UTF8.GetBytes("{\"fiscalDocumentNumber\":\"1\",\"fiscalDocumentStartTime\":1}");
                    c.Response.OutputStream.Write(yanit, 0, yanit.Length);
                    c.Response.Close();
                }
            });
            try { Assert.NotEqual("", TSE.CreateDocument("127.0.0.1:17679", "kasa7", satirlar)); }
            finally { servis.Stop(); }
            Assert.Contains("uniqueClientId=kasa7", adres);
        }

        [Fact]
        public void EkranPortuYokkenEkranaYazilmaz()
        {
            string b = Urun(4);
            Ayarlar();
            string port = Ayar.SatirLedPort;
            int led = Kayit(port).Length;
            // As the class builds its port when the setting names none that exists.
            Ayar.SatirLedPort = "YOK";
            Led.ledPort.PortName = "YOK";
            using (var f = Ac())
            {
                Gir(f, b);
                f.btnNakit.PerformClick();
                Assert.Equal(0, f.gridView1.RowCount);
            }
            Thread.Sleep(300);
            Assert.Equal(led, Kayit(port).Length);
        }

        [Fact]
        public void EkranIkonuKapaliPortaYazilir()
        {
            Ayarlar();
            int led = Kayit(Ayar.SatirLedPort).Length;
            Assert.True(Led.ikonTemile());
            Led.Kapat();
            Assert.Equal(new byte[] { 27, 115, 48 }, Yeni(Ayar.SatirLedPort, led, 3));
        }

        [Fact]
        public void TeraziPortuAcilamazsaDinlemez()
        {
            Ayarlar();
            string port = Ayar.TeraziPort;
            try
            {
                Ayar.TeraziPort = Tem.mySerialPort.PortName = "COM99";
                Assert.False(Tem.Dinle());
                Assert.False(Tem.devam);
            }
            finally { Ayar.TeraziPort = Tem.mySerialPort.PortName = port; }
        }

        [Theory]
        [InlineData("TEM TNT015", "ST,GS,+  01.250kg", "01.250")]
        [InlineData("WINTEC", "WGT: 01.234 P", "01.234")]
        [InlineData("CAS ER JR", "S  1.234kg", "1.234")]
        public void TeraziSatiriModelineGoreOkunur(string model, string satir, string agirlik)
        {
            Ayarlar();
            Ayar.TeraziModel = model;
            Tem.Oku = null;
            try
            {
                Tem.Dinle();
                TeraziGonder(satir);
                Assert.Equal(agirlik, Tem.Oku);
            }
            finally { Tem.Oku = null; }
        }

        [Fact]
        public void TartilanUrununMiktariTeraziden()
        {
            string b = Urun(20, true);
            Ayarlar();
            Ayar.TeraziModel = "TEM EGE NT";
            try
            {
                using (var f = Ac())
                {
                    TeraziGonder("+  0.750kg");
                    Gir(f, b);
                    Assert.Equal(0.75m, f.gridView1.GetRowCellValue(0, f.gridView1.Columns["Miktar"]));
                    Assert.Equal(15m, f.gridView1.GetRowCellValue(0, f.gridView1.Columns["Tutar"]));
                }
            }
            finally { Tem.Oku = null; }
        }
    }
}
