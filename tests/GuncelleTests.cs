using Dapper;
using Lib;
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml.Linq;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The updater (LanlaLin, frmGuncelle) against the update server's stand-in, which serves
    /// $GUNCELLE_DIR/VersiyonBs.zip. The updater works on the folder it runs from, so each test runs
    /// the real LanlaLin.exe from a copy in a folder of its own, with its own registry (HOME), and
    /// ends it: under Mono its message boxes stay open (the user32 calls that close the first one
    /// are missing there).
    /// </summary>
    public class GuncelleTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance per test, giving each test its own root folder under the temp
        /// directory.
        /// </summary>
        readonly string kok = Path.Combine(Path.GetTempPath(), TestBase.Yeni("guncelle"));
        readonly string zip = Path.Combine(Environment.GetEnvironmentVariable("GUNCELLE_DIR"), "VersiyonBs.zip");
        string Klasor => Path.Combine(kok, "program");
        /// <summary>
        /// Mono keeps HKCU under $HOME/.mono/registry with one values.xml per key, so the updater's
        /// registry can be prepared and read as this file.
        /// </summary>
        string RegDosyasi => Path.Combine(kok, "home", ".mono", "registry", "CurrentUser", "software", "bs", "values.xml");
        Process islem;

        public GuncelleTests()
        {
            Directory.CreateDirectory(Klasor);
            string bin = Path.GetDirectoryName(typeof(LanlaLin.frmGuncelle).Assembly.Location);
            foreach (var dosya in new[] { "LanlaLin.exe", "DevExpress.Stub.dll" })
                File.Copy(Path.Combine(bin, dosya), Path.Combine(Klasor, dosya));
            // The old content that a successful update replaces with "yeni".
            File.WriteAllText(Path.Combine(Klasor, "surum.txt"), "eski");
            // No package is on the server until a test puts one there; deleting a missing file
            // does not throw.
            File.Delete(zip);
        }

        public void Dispose()
        {
            // Its message boxes keep it running, so it is killed before the folder is deleted.
            if (islem != null && !islem.HasExited) islem.Kill();
            File.Delete(zip);
            Directory.Delete(kok, true);
        }

        /// <summary>Starts LanlaLin as TalvaDex leaves things for it: "SV" and "FirmaId" in HKCU Software\Bs.</summary>
        void Baslat(string sv, int firmaId)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(RegDosyasi));
            new XElement("values",
                new XElement("value", new XAttribute("name", "SV"), new XAttribute("type", "string"), sv),
                new XElement("value", new XAttribute("name", "FirmaId"), new XAttribute("type", "string"), firmaId.ToString())).Save(RegDosyasi);
            // The quotes keep a path with spaces as one argument; the working directory is the
            // program folder, the folder the updater works on.
            var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(Klasor, "LanlaLin.exe") + "\"") { UseShellExecute = false, WorkingDirectory = Klasor };
            // HOME points Mono's registry at the file written just above.
            psi.EnvironmentVariables["HOME"] = Path.Combine(kok, "home");
            islem = Process.Start(psi);
        }

        /// <summary>Puts a VersiyonBs.zip with one entry on the update server (python3's zipfile writes any entry name).</summary>
        void Zip(string girdi, string icerik)
        {
            // The package path and entry name go in as sys.argv[1] and sys.argv[2], the content as
            // sys.argv[3].
            var psi = new ProcessStartInfo("python3", "-c \"import sys, zipfile; z = zipfile.ZipFile(sys.argv[1], 'w'); z.writestr(sys.argv[2], sys.argv[3]); z.close()\" \"" + zip + "\" \"" + girdi + "\" " + icerik) { UseShellExecute = false };
            using (var p = Process.Start(psi))
            {
                p.WaitForExit();
                // A failed python3 run fails the test here rather than later as a missing package.
                Assert.Equal(0, p.ExitCode);
            }
        }

        string Reg(string ad)
        {
            // The value of the first entry with that name, or null when there is none.
            try { return XElement.Load(RegDosyasi).Elements("value").Where(v => (string)v.Attribute("name") == ad).Select(v => v.Value).FirstOrDefault(); }
            catch (Exception) { return null; }   // not written yet, or being written
        }

        static bool Bekle(Func<bool> kosul)
        {
            // Polls every 200 ms for up to 60 s; the condition is checked before each pause, so
            // one already true returns at once.
            for (var son = DateTime.Now.AddSeconds(60); DateTime.Now < son; Thread.Sleep(200))
                if (kosul()) return true;
            return false;
        }

        static int Indirmeler() =>
            File.ReadLines(Path.Combine(Environment.GetEnvironmentVariable("GUNCELLE_DIR"), "..", "web.log")).Count(s => s.Contains("https://www.updates.example/VersiyonBs.zip"));

        [Fact]
        public void GuncellemeDosyayiDegistirirSurumuKaydederVeBildirir()
        {
            // SCOPE_IDENTITY returns the new company's Id, which becomes the updater's FirmaId.
            int firma = new LibdbHelper().Sunucu().Query<int>("insert into frFirma (FirmaAdi, Aktif) values (@Ad, 1) select SCOPE_IDENTITY()", new { Ad = TestBase.Yeni("Firma") }).First();
            Zip("surum.txt", "yeni");

            Baslat("1.5", firma);

            Assert.True(Bekle(() => Reg("Versiyon") == "1.5"), "Versiyon yazılmadı");
            Assert.Equal("yeni", File.ReadAllText(Path.Combine(Klasor, "surum.txt")));
            // The version also reaches the company's LocalVersiyon as 1.5; polled because the
            // process writes it on its own.
            Assert.True(Bekle(() => new LibdbHelper().Sunucu().Query<decimal>("select LocalVersiyon from frFirma where Id = @firma", new { firma }).Single() == 1.5m));
        }

        [Fact]
        public void KlasorGirdisiVeYeniAltKlasordekiDosyaCikarilir()
        {
            using (var arsiv = ZipFile.Open(zip, ZipArchiveMode.Create))
            {
                // An explicit folder entry, then a file in a subfolder the program folder does not
                // have yet.
                arsiv.CreateEntry("alt/");
                using (var yaz = new StreamWriter(arsiv.CreateEntry("alt/surum.txt").Open())) yaz.Write("yeni");
            }

            Baslat("1.5", 1);

            Assert.True(Bekle(() => Reg("Versiyon") == "1.5"), "Versiyon yazılmadı");
            Assert.Equal("yeni", File.ReadAllText(Path.Combine(Klasor, "alt", "surum.txt")));
        }

        [Fact]
        public void KlasorDisinaCikanGirdiHicbirSeyiDegistirmezVeIndirmeBasarisizSayilir()
        {
            // This entry would land in the root, one folder above the program folder.
            Zip("../disari.txt", "yeni");
            int once = Indirmeler();

            Baslat("1.5", 1);

            Assert.True(Bekle(() => X11.Pencere("Hata")), "hata mesajı çıkmadı");
            Assert.False(File.Exists(Path.Combine(kok, "disari.txt")));
            Assert.Equal("eski", File.ReadAllText(Path.Combine(Klasor, "surum.txt")));
            Assert.Null(Reg("Versiyon"));
            // Two downloads: after rejecting the package the updater fetches it once more before
            // the error shows.
            Assert.Equal(2, Indirmeler() - once);
        }

        [Fact]
        public void SunucudaGuncellemeYoksaBirKezDahaDenerKlasorDegismez()
        {
            // The sorted file list before the start, compared again after the failure.
            var dosyalar = Directory.GetFiles(Klasor).OrderBy(d => d).ToList();
            int once = Indirmeler();

            Baslat("1.5", 1);

            Assert.True(Bekle(() => X11.Pencere("Hata")), "hata mesajı çıkmadı");
            // With no package the updater asks twice, then shows Hata, and the folder stays as it
            // was.
            Assert.Equal(2, Indirmeler() - once);
            Assert.Equal(dosyalar, Directory.GetFiles(Klasor).OrderBy(d => d).ToList());
            Assert.Equal("eski", File.ReadAllText(Path.Combine(Klasor, "surum.txt")));
            Assert.Null(Reg("Versiyon"));
        }

        /// <summary>The windows on the X display by title (the updater's boxes are in another process).</summary>
        static class X11
        {
            [DllImport("libX11.so.6")] static extern IntPtr XOpenDisplay(IntPtr ad);
            [DllImport("libX11.so.6")] static extern int XCloseDisplay(IntPtr d);
            [DllImport("libX11.so.6")] static extern IntPtr XDefaultRootWindow(IntPtr d);
            [DllImport("libX11.so.6")] static extern int XQueryTree(IntPtr d, IntPtr w, out IntPtr kok, out IntPtr ust, out IntPtr cocuklar, out uint n);
            [DllImport("libX11.so.6")] static extern int XFetchName(IntPtr d, IntPtr w, out IntPtr ad);
            [DllImport("libX11.so.6")] static extern int XFree(IntPtr p);
            [DllImport("libX11.so.6")] static extern int XGrabServer(IntPtr d);

            public static bool Pencere(string baslik)
            {
                // IntPtr.Zero opens the display named by the DISPLAY variable.
                IntPtr d = XOpenDisplay(IntPtr.Zero);
                // While the server is held, no window goes away between listing and reading it
                // (closing the display lets it go).
                XGrabServer(d);
                try { return Ara(d, XDefaultRootWindow(d), baslik); }
                finally { XCloseDisplay(d); }
            }

            static bool Ara(IntPtr d, IntPtr w, string baslik)
            {
                // XFetchName returns nonzero and a string only when the window has a name; the
                // string is freed once compared.
                if (XFetchName(d, w, out IntPtr ad) != 0 && ad != IntPtr.Zero)
                {
                    bool bu = Marshal.PtrToStringAnsi(ad) == baslik;
                    XFree(ad);
                    if (bu) return true;
                }
                // A failed query ends this branch; otherwise cocuklar holds n window ids.
                if (XQueryTree(d, w, out _, out _, out IntPtr cocuklar, out uint n) == 0) return false;
                try
                {
                    // Window ids are pointer-sized, so child i is read at i × IntPtr.Size; the
                    // search goes depth-first and stops at the first match.
                    for (int i = 0; i < n; i++)
                        if (Ara(d, Marshal.ReadIntPtr(cocuklar, i * IntPtr.Size), baslik)) return true;
                    return false;
                }
                finally { if (cocuklar != IntPtr.Zero) XFree(cocuklar); }
            }
        }
    }
}
