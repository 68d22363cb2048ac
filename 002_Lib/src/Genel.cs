/*
 * Static helpers used across the library: machine identity readers (host name, processor, disk,
 * volume, BIOS, board and MAC identifiers) built on WMI and the network stack, SQL helpers run
 * through Dapper, network checks, input validators, a relative-time formatter and an EAN-13
 * check-digit builder. No method keeps state between calls. Most methods catch every exception and
 * return a fallback value ("", "-", 0, false or a message), and some also log the failure through
 * Log.Yzdb, Log.YazTxt or Ekle.SunucuLog. Callers must therefore test for these fallback values.
 * getEkranKartiBilgi, GetLocalIp, NetSaati and azposSonGuncelleme have no handler and let
 * exceptions through.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading;
using Dapper;

namespace Lib
{
    public static class Genel
    {
        /// <summary>
        /// Runs a non-query statement through Dapper's Execute and returns the affected-row count.
        /// Any failure is logged to the server log via Ekle.SunucuLog and returns 0, so 0 means
        /// either that nothing changed or that the statement failed.
        /// </summary>
        public static int Sorgu(SqlConnection con, string Sorgu)
        {
            try
            {

                int ii = con.Execute(Sorgu);
                return ii;
            }
            catch (Exception ex)
            {
                LibdbHelper dB = new LibdbHelper();
                Ekle.SunucuLog(dB.Sunucu(), 1, DateTime.Now, "Sorgu", "Exc : ", ex.ToString(), 1, "");
                return 0;
            }
        }

        /// <summary>
        /// Returns this machine's DNS host name, or "-" after logging when the lookup throws. It
        /// has the same body as GetPcAdi.
        /// </summary>
        public static string BilgisayarAdiOgren()
        {
            try
            {
                string pcadi = "";
                pcadi = System.Net.Dns.GetHostName();
                return pcadi;
            }
            catch (Exception exc)
            {
                LibdbHelper dB = new LibdbHelper();
                Log.Yzdb(dB.con(), exc, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return "-";
            }

        }


        /// <summary>
        /// Compares today's date with a fixed date in the code; DateTime.Today drops the time part.
        /// It returns false before that date and true on or after it, and the catch also returns
        /// true.
        /// </summary>
        public static bool SaatKontrol()
        {

            try
            {
                DateTime suan = DateTime.Today;
                DateTime gecicitarih = new DateTime(2023, 12, 13);

                if (suan < gecicitarih)
                {
                    return false;
                }
                else
                {
                    return true;
                }

            }
            catch (Exception ex)
            {
                Log.YazTxt("Baglanti Kontrol Hata : " + ex.Message.ToString());
                return true;
            }


        }


        /// <summary>
        /// Normalises the case of names. When Ayar.IsimlerBuyuk is set the result is all upper
        /// case; otherwise it is title case in the current thread's culture. A null input throws
        /// inside the try and yields "".
        /// </summary>
        public static string KelimeDuzelt(string Gelen)
        {
            try
            {
                if (Ayar.IsimlerBuyuk)
                {
                    Gelen = Gelen.ToUpper();
                }
                else
                {
                    CultureInfo ci = Thread.CurrentThread.CurrentCulture;
                    TextInfo ti = ci.TextInfo;
                    // Lowercasing first is needed because TextInfo.ToTitleCase leaves words that
                    // are entirely upper case unchanged. For example, "yeni MASA" becomes "yeni
                    // masa" and then "Yeni Masa".
                    Gelen = Gelen.ToLower();
                    Gelen = ti.ToTitleCase(Gelen);
                }
                return Gelen;
            }
            catch (Exception)
            {
                return "";
            }
        }



        /// <summary>
        /// Treats the connection as working when a query on frKullanici runs without throwing; the
        /// rows read are not used. Any exception, such as a login or network failure or a missing
        /// table, is written to the text log and gives false.
        /// </summary>
        public static bool SqlBaglantiKontrol(SqlConnection con)
        {
            try
            {
                LibdbHelper dB = new LibdbHelper();
                string gelen = "select * from frKullanici Where Aktif=1";
                List<frKullanici> Listdizi = con.Query<frKullanici>(gelen).ToList();
                return true;
            }
            catch (Exception ex)
            {
                Log.YazTxt("Baglanti Kontrol Hata : " + ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Pings a public host with a 1000 ms timeout, and only a Success reply counts. A timeout
        /// gives false, and any exception, such as a failed name lookup, is caught and also gives
        /// false.
        /// </summary>
        public static bool InternetVar()
        {
            try
            {
                Ping ping = new Ping();
                PingReply pingReply = ping.Send("www.google.com", 1000);
                return pingReply.Status == IPStatus.Success;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Reads ProcessorId from every Win32_Processor instance and keeps the last one, trimmed,
        /// so a machine with several processors returns only the last. With no instances the result
        /// is "". A null property throws in ToString, which is logged and returns "".
        /// </summary>
        public static string CPUSeriNoCek()
        {
            try
            {
                string cpuId = "";
                ManagementObjectSearcher mbs = new ManagementObjectSearcher("Select * FROM WIN32_Processor");
                ManagementObjectCollection mbsList = mbs.Get();
                foreach (ManagementObject mo in mbsList)
                {
                    cpuId = mo["ProcessorId"].ToString().Trim();
                }
                return cpuId.Trim();
            }
            catch (Exception ex)
            {
                LibdbHelper dB = new LibdbHelper();
                Log.Yzdb(dB.con(), ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return "";
            }
        }

        /// <summary>
        /// Backs up the connection's current database with T-SQL BACKUP DATABASE, passing the
        /// database name and target file as parameters. The file name is the database name, an
        /// underscore, the time as yyyy-MM-dd_HH-mm-ss and ".bak". The SQL Server service resolves
        /// the path on its own machine, so the folder must exist there. The method returns a status
        /// text and never throws.
        /// </summary>
        public static string Yedekle(string yol, SqlConnection con)
        {
            try
            {
                string backupFolder = yol;
                SqlConnection sqlCon = con;
                string query = "BACKUP DATABASE @db TO DISK = @disk";
                string disk = backupFolder + @"\\" + sqlCon.Database + "_"
                    + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss") + ".bak";
                int ii = sqlCon.Execute(query, new { db = sqlCon.Database, disk = disk });
                return "Yedek alındı";
            }
            catch (Exception ex)
            {
                // SQL Server reports "Cannot open backup device" when it cannot open the target
                // path, so the user is asked to pick another location. Any other error text is
                // returned after a prefix.
                if (ex.Message.Contains("Cannot open backup device"))
                {
                    return "Lütfen farklı bir lokasyon seçip tekrar deneyiniz!";
                }
                else
                {
                    return "Bir hata oluştu : " + ex.Message.ToString();
                }
            }
        }

        /// <summary>
        /// Same WMI read as CPUSeriNoCek but without trimming, so any padding in ProcessorId stays
        /// in the result. Values from the two methods may therefore differ for the same machine.
        /// </summary>
        public static string GetIslemciSeri()
        {
            try
            {
                string cpuId = "";
                ManagementObjectSearcher mbs = new ManagementObjectSearcher("Select * FROM WIN32_Processor");
                ManagementObjectCollection mbsList = mbs.Get();
                foreach (ManagementObject mo in mbsList)
                {
                    cpuId = mo["ProcessorId"].ToString();
                }
                return cpuId;
            }
            catch (Exception ex)
            {
                LibdbHelper dB = new LibdbHelper();
                Log.Yzdb(dB.con(), ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return "";
            }
        }

        /// USB dışındakiler
        public static string GetHddSeri()
        {
            try
            {
                string cpuId = "";
                // The result is the serial of the last non-USB physical disk that WMI returns, and
                // each serial found is also written to the text log. With no matching disk the
                // result is "".
                ManagementObjectSearcher mbs = new ManagementObjectSearcher("SELECT * FROM Win32_DiskDrive WHERE InterfaceType !='USB'");
                foreach (ManagementObject mo in mbs.Get())
                {
                    cpuId = mo["SerialNumber"].ToString();
                    Log.YazTxt("İçeriden Gelen Serial : " + cpuId);
                }
                return cpuId;
            }
            catch (Exception ex)
            {
                LibdbHelper dB = new LibdbHelper();
                Log.Yzdb(dB.con(), ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return "";
            }
        }

        /// <summary>
        /// Describes the last video controller whose Availability is 3 as multi-line text: name,
        /// adapter RAM, device ID and current resolution. There is no try block, so WMI errors or a
        /// null name or resolution throw to the caller. When no controller matches, the fields stay
        /// null and the text holds only the labels.
        /// </summary>
        public static string getEkranKartiBilgi()
        {

            string EkranKartiBilgi = null;
            string name = null;
            string ram = null;
            string HResolution = null;
            string VResolution = null;
            string id = null;


            ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select * from Win32_VideoController Where availability='3'");

            foreach (ManagementObject obj in searcher.Get())
            {
                name = obj["name"].ToString();
                // AdapterRam is in bytes, and dividing by 1073741824 (2^30) gives GB; for example,
                // 2147483648 bytes becomes "2". A null value converts to 0.
                ram = (Convert.ToDouble(obj["AdapterRam"]) / 1073741824.0).ToString();
                id = (string)obj["DeviceID"];
                HResolution = obj["CurrentHorizontalResolution"].ToString(); ;
                VResolution = obj["CurrentVerticalResolution"].ToString(); ;
            }

            EkranKartiBilgi =  name + "\r\n Ram Miktarı : "  + ram + " GB \r\n ID : " +id+"\r\n Çözünürlük :" + HResolution +" x "+ VResolution;
            return EkranKartiBilgi;
        }

        /// <summary>
        /// Reads the volume serial number of logical disk C:, which belongs to the file-system
        /// volume rather than the physical drive. On failure it logs and returns "".
        /// </summary>
        public static string GetCDiskSerial()
        {
            try
            {
                ManagementObject dsk = new ManagementObject(@"win32_logicaldisk.deviceid=""c:""");
                dsk.Get();
                string volumeSerial = dsk["VolumeSerialNumber"].ToString();
                return volumeSerial;

            }
            catch (Exception ex)
            {
                LibdbHelper dB = new LibdbHelper();
                Log.Yzdb(dB.con(), ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return "";
            }

        }

        /// <summary>
        /// Returns the physical address of the first network interface that is up, as the
        /// separator-free hex text that PhysicalAddress.ToString produces.
        /// </summary>
        public static string GetMacAdres()
        {
            try
            {
                string macAddresses = string.Empty;
                string mac = null;

                foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (nic.OperationalStatus == OperationalStatus.Up)
                    {
                        macAddresses = nic.GetPhysicalAddress().ToString();
                        break;
                    }
                }

                // Copies the address two characters at a time, because the extra i++ plus the
                // loop's own increment steps by 2; so "001A2B3C4D5E" comes back unchanged. If no
                // interface is up the string is empty, the loop never runs and null is returned.
                // An odd length would throw in Substring and give "".
                for (int i = 0; i <= macAddresses.Length - 1; i++)
                {
                    mac += macAddresses.Substring(i, 2);
                    i++;
                }
                return mac;

            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Builds a code from the key and the C: volume serial: the three characters starting six
        /// from the end, then the serial, then the last three. For "ABCDEF123456" and serial S it
        /// gives "123" + S + "456". An empty key gives "", and a key shorter than six characters
        /// throws in Substring and also gives "". If the serial read fails, only the six key
        /// characters remain.
        /// </summary>
        public static string GetFirmaKod(string Anahtar)
        {
            try
            {
                string FirmaKod = "";
                if (Anahtar != "")
                {
                    string Seri = GetCDiskSerial();

                    string Son3 = Anahtar.Substring(Anahtar.Length - 6, 3);
                    string Son2 = Anahtar.Substring(Anahtar.Length - 3, 3);
                    FirmaKod = Son3 + Seri + Son2;
                }
                else
                {
                    return "";
                }
                return FirmaKod;
            }
            catch (Exception ex)
            {
                Log.YazTxt(ex.Message.ToString());
                return "";
            }
        }

        /// <summary>
        /// Returns the serial of the last Win32_BIOS instance, or "" after a text-log entry on
        /// failure.
        /// </summary>
        public static string GetBiosSerial()
        {
            try
            {
                string Seri = "";
                SelectQuery wmiQuery = new SelectQuery("Win32_BIOS");
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(wmiQuery);
                ManagementObjectCollection queryCollection = searcher.Get();
                foreach (ManagementObject mgtObj in queryCollection)
                {
                    Seri = mgtObj["SerialNumber"].ToString();

                }
                return Seri;
            }
            catch (Exception ex)
            {
                Log.YazTxt(ex.Message.ToString());
                return "";
            }
        }



        /// <summary>
        /// Returns the serial of the last Win32_BaseBoard instance. Seri is declared outside the
        /// try, so the catch returns whatever was read before the failure, which is "" when the
        /// first read fails.
        /// </summary>
        public static string GetAnakartSeri()
        {
            string Seri = "";
            try
            {
                ManagementObjectSearcher query = new ManagementObjectSearcher("SELECT SerialNumber FROM Win32_BaseBoard");
                // query one retrieves the SerialNumber field
                ManagementObjectCollection queryCollection = query.Get();
                foreach (ManagementObject mgtObj in queryCollection)
                {
                    Seri = mgtObj["SerialNumber"].ToString();
                }
                return Seri;
            }
            catch (Exception)
            {
                return Seri;
            }
        }

        /// <summary>
        /// Same lookup and fallback as BilgisayarAdiOgren.
        /// </summary>
        public static string GetPcAdi()
        {
            try
            {
                string pcadi = "";
                pcadi = System.Net.Dns.GetHostName();
                return pcadi;
            }
            catch (Exception exc)
            {
                LibdbHelper dB = new LibdbHelper();
                Log.Yzdb(dB.con(), exc, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return "-";
            }
        }

        /// <summary>
        /// Resolves this host's own name and returns the first IPv4 address in the order DNS lists
        /// them, skipping IPv6 entries. With no IPv4 address it throws, and resolver errors are not
        /// caught either.
        /// </summary>
        public static string GetLocalIp()
        {
            IPHostEntry host;
            host = Dns.GetHostEntry(Dns.GetHostName());
            foreach (var ip in host.AddressList)
            {
                if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                {
                    return ip.ToString();
                }
            }
            throw new Exception("Ağ Bağlantısı Yok");
        }

        /// <summary>
        /// Takes the current time from the Date header of an HTTP response from a public web server
        /// instead of the local clock. The header is parsed in its RFC 1123 GMT form. With
        /// AssumeUniversal and no AdjustToUniversal, ParseExact returns the value converted to
        /// local time. Network errors, a missing header or a different format throw to the caller.
        /// </summary>
        public static DateTime NetSaati()
        {

            HttpWebRequest req = (HttpWebRequest)System.Net.WebRequest.Create("http://www.microsoft.com");
            WebResponse res = req.GetResponse();
            string dt = res.Headers["date"];
            res.Close();
            DateTime serverTime = DateTime.ParseExact(dt, "ddd, dd MMM yyyy HH:mm:ss 'GMT'", CultureInfo.InvariantCulture.DateTimeFormat, DateTimeStyles.AssumeUniversal);
            return serverTime;
        }

        /// <summary>
        /// Downloads the text a public service returns as this machine's public address. On any
        /// failure it returns a "no internet connection" message instead of an address, so callers
        /// must check for that text.
        /// </summary>
        public static string ExternalOgren()
        {
            try
            {
                WebClient client = new WebClient();
                string Adres = client.DownloadString("http://icanhazip.com");
                return Adres;
            }
            catch (Exception)
            {
                return "Internet Bağlantısı Yok";
            }
        }

        /// <summary>
        /// Accepts a number greater than 0 and at most 99999, parsed with the current culture's
        /// decimal separator. "0" and "-1" give false, "99999" gives true and "100000" gives false.
        /// Unparsable text gives false, and null converts to 0 and also gives false.
        /// </summary>
        public static bool DecimalKontrol(string _Sayi)
        {
            try
            {
                decimal SayiDecimal = Convert.ToDecimal(_Sayi);
                if (SayiDecimal <= 0)
                {
                    return false;
                }
                if (SayiDecimal > Convert.ToDecimal("99999"))
                {
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }


        /// <summary>
        /// Accepts any int of 0 or more, so "0" is valid here although DecimalKontrol rejects it.
        /// Text that is not an integer or overflows Int32 gives false, while null converts to 0 and
        /// gives true.
        /// </summary>
        public static bool IntKontrol(string _Sayi)
        {
            try
            {
                int SayiInt = Convert.ToInt32(_Sayi);
                if (SayiInt >= 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Turns the time since trh into an Azerbaijani "... ago" phrase. Each bound tests the
        /// whole span, but the number shown is a TimeSpan component. For example, 90 minutes passes
        /// the 24-hour test with Hours = 1, giving the "about an hour ago" text, and 45 days gives
        /// 45 / 30 = 1 month. A future trh gives a negative span, which falls in the first branch
        /// with a negative seconds value.
        /// </summary>
        public static string azposSonGuncelleme(DateTime trh)
        {
            TimeSpan ts = DateTime.Now - trh;


            if (ts <= TimeSpan.FromSeconds(60))
                return string.Format("{0} saniyə əvvəl", ts.Seconds);
            else if (ts <= TimeSpan.FromMinutes(60))
                return ts.Minutes > 1 ? String.Format("{0} dəqiqə əvvəl", ts.Minutes) : "təxminən bir dəqiqə əvvəl";
            else if (ts <= TimeSpan.FromHours(24))
                return ts.Hours > 1 ? String.Format("{0} saat əvvəl", ts.Hours) : "təxminən bir saat əvvəl";
            else if (ts <= TimeSpan.FromDays(30))
                return ts.Days > 1 ? String.Format("{0} gün əvvəl", ts.Days) : "dünən";
            else if (ts <= TimeSpan.FromDays(365))
                return ts.Days > 30 ? String.Format("{0} ay əvvəl", ts.Days / 30) : "təxminən bir ay əvvəl";
            else
                return ts.Days > 365 ? String.Format("{0} il bundan əvvəl", ts.Days / 365) : "təxminən bir il əvvəl";

        }



        /// <summary>
        /// Appends an EAN-13 check digit to the first 12 digits of BarkodNo. Digits in the first,
        /// third, fifth and later odd places count once, and the others count three times. The
        /// check digit raises the total to the next multiple of ten. For "123456789012":
        /// 1+3+5+7+9+1 = 26, (2+4+6+8+0+2)×3 = 66, total 92, next multiple 100, check digit 8,
        /// result "1234567890128". Non-numeric input throws and yields "" after logging.
        /// </summary>
        public static string BarkodOlustur(string BarkodNo)
        {
            try
            {
               
                // The number is written back at the length given, so leading zeros keep their
                // digit positions. Fewer than 12 digits throws and returns an empty string.
                string Bno = Convert.ToInt64(BarkodNo).ToString(new string('0', BarkodNo.Length));

                string A1 = Bno.ToString().Substring(0, 1);
                string A2 = Bno.ToString().Substring(2, 1);
                string A3 = Bno.ToString().Substring(4, 1);
                string A4 = Bno.ToString().Substring(6, 1);
                string A5 = Bno.ToString().Substring(8, 1);
                string A6 = Bno.ToString().Substring(10, 1);

                string B1 = Bno.ToString().Substring(1, 1);
                string B2 = Bno.ToString().Substring(3, 1);
                string B3 = Bno.ToString().Substring(5, 1);
                string B4 = Bno.ToString().Substring(7, 1);
                string B5 = Bno.ToString().Substring(9, 1);
                string B6 = Bno.ToString().Substring(11, 1);


                int C1 = Convert.ToInt32(A1);
                int C2 = Convert.ToInt32(A2);
                int C3 = Convert.ToInt32(A3);
                int C4 = Convert.ToInt32(A4);
                int C5 = Convert.ToInt32(A5);
                int C6 = Convert.ToInt32(A6);


                int D1 = Convert.ToInt32(B1);
                int D2 = Convert.ToInt32(B2);
                int D3 = Convert.ToInt32(B3);
                int D4 = Convert.ToInt32(B4);
                int D5 = Convert.ToInt32(B5);
                int D6 = Convert.ToInt32(B6);

                int toplam1 = (D1 + D2 + D3 + D4 + D5 + D6) * 3;
                int toplam2 = C1 + C2 + C3 + C4 + C5 + C6;

                int toplam3 = toplam1 + toplam2;

                // Integer division rounds up to the next multiple of ten: 92 gives 10 × (101 / 10)
                // = 100. A total already on a multiple stays put (90 gives 90), so the check digit
                // is 0 and never 10.
                int kuraltoplam = 10 * ((toplam3 + 9) / 10);
                int sifirlanacak = kuraltoplam - toplam3;
                string duz = Convert.ToString(BarkodNo);
                // The 12-digit prefix comes from the original BarkodNo, not from Bno, so a
                // 13-digit input has its own last digit replaced.
                string duzmetin = duz.Substring(0, 12);
                string sonmetin = duzmetin + Convert.ToString(sifirlanacak);

                return sonmetin;




            }
            catch (Exception ex)
            {
                LibdbHelper dB = new LibdbHelper();
                Log.Yzdb(dB.con(), ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return "";
            }
        }
    }
}
