using Lib;
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using TalvaDex;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The backup and its upload as the sales screen's backup worker runs them (AutoYedek.Baslat,
    /// then Ftp.Bas), the licence gate aside, and Genel.Yedekle of the settings dialog.
    /// </summary>
    public class YedekTests
    {
        // The file of that name on the FTP server of the settings, as its bytes.
        static byte[] FtpIndir(string ad)
        {
            using (var istemci = new WebClient { Credentials = new NetworkCredential(Reg.Oku("FtpKullanici"), Reg.Oku("FtpSifre")) })
            {
                return istemci.DownloadData(Reg.Oku("FtpSunucu").TrimEnd('/') + "/" + ad);
            }
        }

        // The worker's run: the zip holds one non-empty backup of the shop database, named after
        // it, the backup folder is gone, and the upload puts the zip on the FTP server as it is.
        [Fact]
        public void YedekZiplenipFtpyeGonderilir()
        {
            string zip = AutoYedek.Baslat();
            string sonuc = Ftp.Bas(zip);

            Assert.True(File.Exists(zip), zip);
            Assert.False(Directory.Exists(zip.Substring(0, zip.Length - 4)));
            using (ZipArchive arsiv = ZipFile.OpenRead(zip))
            {
                ZipArchiveEntry bak = arsiv.Entries.Single();
                Assert.StartsWith(TestBase.Con().Database + "_", bak.Name);
                Assert.EndsWith(".bak", bak.Name);
                Assert.True(bak.Length > 0);
            }
            Assert.StartsWith("226", sonuc);
            Assert.Equal(File.ReadAllBytes(zip), FtpIndir(zip.Substring(zip.LastIndexOf('\\') + 1)));
        }

        // A backup the server cannot take (here: a database it does not have) gives no zip.
        [Fact]
        public void YedekAlinamazsaBosDoner()
        {
            TestBase.Con();
            TestBase.VeritabaniYokken(() => Assert.Equal("", AutoYedek.Baslat()));
        }

        [Fact]
        public void FtpBasYanlisSifredeHataMetniDoner()
        {
            string sifre = Reg.Oku("FtpSifre");
            string dosya = Path.GetTempFileName();
            try
            {
                Reg.Kaydet("FtpSifre", "yanlis");
                Assert.Contains("530", Ftp.Bas(dosya));
            }
            finally
            {
                Reg.Kaydet("FtpSifre", sifre);
                File.Delete(dosya);
            }
        }
    }
}
