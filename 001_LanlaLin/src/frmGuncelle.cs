/*
 * Update form that, as soon as it loads, downloads a zip archive, extracts it over the
 * application's startup folder, records the new version and reports it to a remote API, then
 * starts the main executable and exits. Baslat drives the sequence: it reads "SV" and "FirmaId"
 * through Reg, calls indir up to twice, and on success writes "Versiyon", sends an update
 * statement through Sorgu and GonderServis, and shows a message box that closes itself. Loader's
 * wait form is shown and closed around each stage. Errors go to a text log through LogYazTxt
 * instead of being thrown, and every path through Baslat ends in Application.Exit.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Timers;

namespace LanlaLin
{
    public partial class frmGuncelle : Form
    {
        /// <summary>
        /// Window message posted to the message box in ShowAutoClosingMessageBox to close it.
        /// </summary>
        const UInt32 WM_CLOSE = 0x0010;
        public frmGuncelle()
        {
            InitializeComponent();
        }
        /// <summary>
        /// FindWindow with a zero class pointer matches on window title alone; it is used to find
        /// the message box by its caption.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "FindWindow", SetLastError = true)]
        private static extern IntPtr FindWindowByCaption(IntPtr ZeroOnly, string lpWindowName);

        [DllImport("user32.Dll")]
        static extern int PostMessage(IntPtr hWnd, UInt32 msg, int wParam, int lParam);

        /// <summary>
        /// Appends one line, prefixed with the current date and time and encoded as Windows-1254;
        /// returns false instead of throwing if the file cannot be written.
        /// </summary>
        public static bool LogYazTxt(string yazi)
        {
            try
            {
                StreamWriter yaz = new StreamWriter(@"C:\TalvaDexUpdaterLog.txt", true, System.Text.Encoding.GetEncoding("windows-1254"));
                yaz.WriteLine(DateTime.Now + " " + yazi);
                yaz.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Versiyon is parsed once from SV; if SV is not a number, Decimalle yields 0, so the
        /// remote record gets 0 while the registry still receives the raw SV text.
        /// </summary>
        void Baslat()
        {
            try
            {
                string ServerVersiyon = Reg.Oku("SV");
                decimal Versiyon = Decimalle(ServerVersiyon);
                string firmaId = FirmaIdOgren();

                // Removes any zip left from an earlier run before downloading again.
                eskiSil();

                // Blocks the UI thread for one second before the first download attempt.
                System.Threading.Thread.Sleep(1000);

                bool Kontrol = indir();

                Loader.Ac("Lütfen Bekleyin", "Tamamlanıyor");

                if (Kontrol)
                {
                    Reg.Kaydet("Versiyon", ServerVersiyon);
                    // With Versiyon 1.25 and firmaId "7", Dec and Format give "Update frFirma Set
                    // LocalVersiyon=1.25 Where Id=7".
                    Sorgu(string.Format("Update frFirma Set LocalVersiyon={0} Where Id={1}", Dec(Versiyon), firmaId));
                    // The box closes itself after about a second, so the restart goes on without
                    // user input.
                    this.ShowAutoClosingMessageBox("Güncelleme Tamamlandı", "Başarılı");
                    Loader.Kapat();
                    System.Diagnostics.Process.Start(Application.StartupPath + @"\TalvaDex.exe");
                    Application.Exit();
                }
                else
                {
                    // The second and last attempt comes after another one-second pause; if it also
                    // fails, the registry is left unchanged and an error box is shown before
                    // exiting.
                    System.Threading.Thread.Sleep(1000);
                    Kontrol = indir();

                    if (Kontrol)
                    {
                        Reg.Kaydet("Versiyon", ServerVersiyon);
                        Sorgu(string.Format("Update frFirma Set LocalVersiyon={0} Where Id={1}", Dec(Versiyon), firmaId));
                        this.ShowAutoClosingMessageBox("Güncelleme Tamamlandı", "Başarılı");
                        Loader.Kapat();
                        System.Diagnostics.Process.Start(Application.StartupPath + @"\TalvaDex.exe");
                        Application.Exit();
                    }
                    else
                    {
                        MessageBox.Show("Sunucuya bağlanılamadı, tekrar deneyiniz...", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Loader.Kapat();
                        Application.Exit();
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception is logged and the wait form closed, and the updater still exits
                // instead of staying open.
                LogYazTxt("Oto Guncelle Baslat Hata : " + ex.Message.ToString());
                Loader.Kapat();
                Application.Exit();
            }
        }

        /// <summary>
        /// File.Delete does not throw when the file is absent, so this also returns true when there
        /// is nothing to delete.
        /// </summary>
        bool eskiSil()
        {
            try
            {
                System.IO.File.Delete(Application.StartupPath + @"\VersiyonBs.zip");
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Closes and reopens the wait form so that its caption shows the current stage. It
        /// downloads the zip into the startup folder and extracts every entry over existing files.
        /// The zip is deleted on both success and failure, and any exception makes it return false.
        /// </summary>
        bool indir()
        {
            try
            {

                Loader.Kapat();
                Loader.Ac("Lütfen Bekleyin", "Güncelleme İndiriliyor");
                using (WebClient indir = new WebClient())
                    indir.DownloadFile(new Uri("https://www.updates.example/VersiyonBs.zip"), Application.StartupPath + @"\VersiyonBs.zip");
                Loader.Kapat();
                Loader.Ac("Lütfen Bekleyin", "Güncelleme Yükleniyor");
                using (ZipArchive archive = ZipFile.OpenRead(Application.StartupPath + @"\VersiyonBs.zip"))
                {
                    string hedefKlasor = Path.GetFullPath(Application.StartupPath);
                    // The trailing separator stops the StartsWith check below from matching a
                    // sibling folder that shares a prefix, e.g. C:\App against C:\AppX.
                    if (!hedefKlasor.EndsWith(Path.DirectorySeparatorChar.ToString()))
                        hedefKlasor += Path.DirectorySeparatorChar;
                    foreach (ZipArchiveEntry entry in archive.Entries)
                    {
                        string hedefDosya = Path.GetFullPath(Path.Combine(hedefKlasor, entry.FullName));
                        // An entry that resolves outside the folder, e.g. "..\x.dll", throws, and
                        // indir returns false; entries extracted before it stay on disk.
                        if (!hedefDosya.StartsWith(hedefKlasor, StringComparison.OrdinalIgnoreCase))
                            throw new IOException("Arşiv girdisi program klasörünün dışında: " + entry.FullName);
                        // Intermediate folders are created first. Entries with an empty Name are
                        // directory entries, so only their folder is created.
                        Directory.CreateDirectory(Path.GetDirectoryName(hedefDosya));
                        if (entry.Name != "")
                            entry.ExtractToFile(hedefDosya, true);
                    }
                }
                Loader.Ac("Lütfen Bekleyin", "Yükleme Tamamlandı");
                eskiSil();
                return true;
            }
            catch (Exception)
            {
                eskiSil();
                return false;
            }
        }

        /// <summary>
        /// MessageBox.Show blocks until the box closes. The timer fires once, 1000 ms later, on a
        /// pool thread, finds a top-level window whose title equals caption and posts WM_CLOSE to
        /// it, which lets Show return. If no window is found, the box stays until the user closes
        /// it.
        /// </summary>
        public void ShowAutoClosingMessageBox(string message, string caption)
        {
            var timer = new System.Timers.Timer(1000) { AutoReset = false };

            timer.Elapsed += delegate
            {
                IntPtr msgBoxHWND = FindWindowByCaption(IntPtr.Zero, caption);
                if (msgBoxHWND.ToInt32() != 0)
                    PostMessage(msgBoxHWND, WM_CLOSE, 0, 0);
            };
            timer.Enabled = true;

            MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// The whole update runs synchronously on the UI thread, inside the Load event.
        /// </summary>
        private void frmGuncelle_Load(object sender, EventArgs e)
        {
            Baslat();
        }

        /// <summary>
        /// GonderServis catches and logs its own errors, and its result is ignored, so this returns
        /// true unless building the address throws.
        /// </summary>
        public static bool Sorgu(string Kod)
        {
            try
            {

                string adres = "https://api.vendor.example/Api/Sorgu?Kod=" + Kod;
                GonderServis(adres);

                return true;
            }
            catch (Exception ex)
            {
                LogYazTxt("Oto Guncelle Sorgu Hata : " + ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Sends a POST with an empty body and never reads the response body. It returns "Başarılı"
        /// once any success response arrives, and "" on any exception, including error HTTP
        /// statuses, since GetResponse throws WebException for those.
        /// </summary>
        public static string GonderServis(string url)
        {
            try
            {

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);

                request.ContentType = "application/x-www-form-urlencoded";
                request.Method = "POST";
                request.ContentLength = 0;
                request.PreAuthenticate = true;
                request.AllowWriteStreamBuffering = false;

                request.AutomaticDecompression = DecompressionMethods.GZip;

                using (HttpWebResponse httpResponse = (HttpWebResponse)request.GetResponse())
                {
                    using (Stream stream = httpResponse.GetResponseStream())
                    {
                        return "Başarılı";
                    }
                }
            }
            catch (Exception ex)
            {
                LogYazTxt("Oto Guncelle Gonder Servis Hata : " + ex.Message.ToString());
                return "";
            }
        }
        /// <summary>
        /// Convert.ToDecimal uses the current culture's decimal separator. Null gives 0, and text
        /// that cannot be parsed is caught and also gives 0.
        /// </summary>
        public static decimal Decimalle(string Dec)
        {
            try
            {
                return Convert.ToDecimal(Dec);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// The registry text is parsed as an int and formatted back; empty or non-numeric text
        /// makes Convert.ToInt32 throw, so "0" is returned.
        /// </summary>
        public string FirmaIdOgren()
        {
            try
            {
                return Convert.ToInt32(Reg.Oku("FirmaId")).ToString();
            }
            catch (Exception)
            {
                return "0";
            }
        }

        /// <summary>
        /// Keeps up to five decimals and drops trailing zeros, then turns a comma separator into a
        /// dot, e.g. 2.50 gives "2.5", 3 gives "3" and 1.123456 gives "1.12346".
        /// </summary>
        public static string Dec(decimal val)
        {
            try
            {
                return val.ToString("0.#####").Replace(",", ".");
            }
            catch (Exception)
            {
                return "0";
            }
        }

    }
}
