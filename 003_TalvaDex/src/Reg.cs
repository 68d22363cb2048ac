/*
 * Reads and writes application settings in the Windows registry, mostly as string values under
 * HKCU\Software\Bs and its Yazici, Dizayn and SQL subkeys, plus two values under a LocalMachine
 * key and a lookup of installed SQL Server instances. Readers return an empty string, false or
 * "yok" when something fails, and several of them then write an empty value so the next read finds
 * the key. Writers open each level with CreateSubKey, log failures through Lib.Log.YazTxt and
 * return a bool. TopluOku copies the Bs values into Lib.Ayar at startup, and the static fields
 * read the SQL connection values once, when the type is initialized.
 */
using System;
using System.Linq;
using Microsoft.Win32;

namespace TalvaDex
{
    /// <summary>
    /// All members are static; the only state is the five static fields, which are filled from the
    /// registry when the type is initialized.
    /// </summary>
    public class Reg
    {
        /// <summary>
        ///  Reg. deki "Bs" anahtarından gelen 0 veya 1 cevabını true / false çevirmekte
        /// </summary>
        /// <param name="anahtar"></param>
        /// <returns></returns>
        public static bool OkuAyar(string anahtar)
        {
            try
            {
                // A missing value gives GetValue null, and Convert.ToInt32(null) is 0, so this
                // returns false; a stored "1" becomes 1 and returns true, while a non-numeric
                // string throws FormatException and ends in the catch.
                var yanit = Convert.ToInt32(Registry.CurrentUser.OpenSubKey("Software").OpenSubKey("Bs").GetValue(anahtar));
                if (yanit == 1)
                    return true;

                return false;
            }
            catch (Exception ex)
            {
                // A missing Software\Bs key makes OpenSubKey return null and the chained GetValue
                // throw; unlike Oku, this reader writes nothing back.
                Lib.Log.YazTxt("Reg OkuAyar - " + ex.Message.ToString());
                return false;
            }
        }

        public static bool KaydetAyar(string anahtar, bool aktifPasif)
        {
            // Booleans are stored as the strings "1" or "0" in the Bs root, the form OkuAyar
            // parses back, so KaydetAyar("Hugin", true) followed by OkuAyar("Hugin") yields true.
            return Reg.Kaydet(anahtar, aktifPasif == true ? "1" : "0");
        }

        public static string SqlVarmi()
        {
            try
            {
                // The 64-bit registry view is tried first, so a 32-bit process still sees the
                // 64-bit SQL Server instance list instead of the redirected WOW64 one. A missing
                // key there leaves instances null and falls through to the WOW64 view below.
                RegistryKey key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                RegistryKey instanceKey = key.OpenSubKey(@"SOFTWARE\Microsoft\Microsoft SQL Server");
                // The cast expects a multi-string value; the null-conditional call leaves
                // instances null when the SQL Server key is absent from the 64-bit view.
                var instances = (string[])instanceKey?.GetValue("InstalledInstances");
                if (instances != null)
                {
                    // An empty array is skipped here as well, so the default-view lookup below is
                    // still tried.
                    if (instances.Count() > 0)
                        return instances.FirstOrDefault();
                }

                // SQL SERVER Registry yolu 32bit üzerinde çalışıyor fakat 64 bitlerde wow64 nedeniyle çalışmıyor.
                string[] sqlInstances = (string[])Registry.LocalMachine.OpenSubKey("SOFTWARE").OpenSubKey("Microsoft").OpenSubKey("Microsoft SQL Server").GetValue("InstalledInstances");
                // Only the first listed instance name is returned, even when several are
                // installed.
                if (sqlInstances != null)
                {
                    if (sqlInstances.Count() > 0)
                        return sqlInstances.FirstOrDefault();
                }

                // SQL SERVER
                string sqlInstance = Convert.ToString(Registry.LocalMachine.OpenSubKey("SOFTWARE").OpenSubKey("Microsoft").OpenSubKey("Microsoft SQL Server").GetValue("InstalledInstances"));
                if (!String.IsNullOrEmpty(sqlInstance))
                {
                    return sqlInstance;
                }

                // "yok" is the same sentinel the catch returns, so every failure path gives one
                // answer.
                return "yok";
            }
            catch (Exception ex)
            {
                Lib.Log.YazTxt("Reg SqlVarmi - " + ex.Message.ToString());
                return "yok";
            }
        }


        /// <summary>
        /// User'a özel anahtar yazabilmek için - Local Machine'e yazıyor.
        /// </summary>
        /// <param name="Anahtar"></param>
        /// <returns></returns>
        public static bool AnahtarKaydet(string Anahtar)
        {
            try
            {
                // CreateSubKey opens or creates each level with write access; writing under
                // LocalMachine can be refused, and any exception makes this return false without
                // logging.
                Registry.LocalMachine.CreateSubKey("SYSTEM").CreateSubKey("WPS").CreateSubKey("8DEC0AF1-0341-4b93-85CD-72606C2DF94C-7P-1").SetValue("MCI", Anahtar);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static string AnahtarOku()
        {
            try
            {
                // Convert.ToString turns a missing value (null) into an empty string, so an absent
                // value returns "" without reaching the catch.
                string yanit = Convert.ToString(Registry.LocalMachine.OpenSubKey("SYSTEM").OpenSubKey("WPS").OpenSubKey("8DEC0AF1-0341-4b93-85CD-72606C2DF94C-7P-1").GetValue("MCI"));
                return yanit;
            }
            catch (Exception ex)
            {
                var hata = ex.Message.ToString();
                // The catch recreates the key with an empty MCI value; if this write throws too,
                // that exception leaves the method.
                Registry.LocalMachine.CreateSubKey("SYSTEM").CreateSubKey("WPS").CreateSubKey("8DEC0AF1-0341-4b93-85CD-72606C2DF94C-7P-1").SetValue("MCI", "");
                return "";
            }
        }

        public static string KodOku()
        {
            try
            {
                string yanit = Convert.ToString(Registry.LocalMachine.OpenSubKey("SYSTEM").OpenSubKey("WPS").OpenSubKey("8DEC0AF1-0341-4b93-85CD-72606C2DF94C-7P-14").GetValue("MCI"));
                // The longer marker is removed before the shorter one because "C498UC2BL1" is a
                // prefix of "C498UC2BL136S"; the other order would leave "36S" in the result.
                yanit = yanit.Replace("H2UC2BI", "").Replace("C498UC2BL136S", "").Replace("C498UC2BL1", "");
                return yanit;
            }
            catch (Exception ex)
            {
                var hata = ex.Message.ToString();
                Registry.LocalMachine.CreateSubKey("SYSTEM").CreateSubKey("WPS").CreateSubKey("8DEC0AF1-0341-4b93-85CD-72606C2DF94C-7P-14").SetValue("MCI", "");
                return "";
            }
        }

        public static bool KodKaydet(string Kod)
        {
            try
            {
                // Example: Kod "ABC123" gives ilk "ABC" and son "123", stored with the three
                // markers around and between them, and KodOku strips the markers back to "ABC123";
                // a Kod shorter than three characters or null throws and returns false.
                var ilk = Kod.Substring(0, 3);
                var son = Kod.Substring(3);
                Kod = "H2UC2BI" + ilk + "C498UC2BL136S" + son + "C498UC2BL1";
                Registry.LocalMachine.CreateSubKey("SYSTEM").CreateSubKey("WPS").CreateSubKey("8DEC0AF1-0341-4b93-85CD-72606C2DF94C-7P-14").SetValue("MCI", Kod);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        ///  OkuYazici için ayrı metotları acmak daha iyidir - Yoksa key hata veriyor
        /// </summary>
        /// <param name="anahtar"></param>
        /// <returns></returns>
        public static string OkuYazici(string anahtar)
        {
            try
            {

                // OpenSubKey without a write flag opens read-only, which is enough here; a missing
                // Yazici key makes the chain throw.
                string yanit = Convert.ToString(Registry.CurrentUser.OpenSubKey("Software").OpenSubKey("Bs").OpenSubKey("Yazici").GetValue(anahtar));
                return yanit;
            }
            catch (Exception ex)
            {
                Lib.Log.YazTxt("Reg OkuYazici - " + ex.Message.ToString());
                // Seeding the value through KaydetYazici creates the Yazici subkey, so the next
                // read of this name succeeds and returns "".
                KaydetYazici(anahtar, "");
                return "";
            }
        }



        public static string OkuDizayn(string anahtar)
        {
            try
            {
                // Same pattern as OkuYazici, applied to the Dizayn subkey.
                string yanit = Convert.ToString(Registry.CurrentUser.OpenSubKey("Software").OpenSubKey("Bs").OpenSubKey("Dizayn").GetValue(anahtar));

                return yanit;
            }
            catch (Exception ex)
            {
                Lib.Log.YazTxt("Reg OkuDizayn - " + ex.Message.ToString());
                KaydetDizayn(anahtar, "");
                return "";
            }

        }



        /// <summary>
        /// Reg. deki "Bs" anahtarından gelen yanıtı string olarak döndürmekte
        /// </summary>
        /// <param name="anahtar"></param>
        /// <returns></returns>
        public static string Oku(string anahtar)
        {
            try
            {

                // If Bs exists but the value does not, this returns "" and writes nothing; only a
                // missing key reaches the catch and its seeding write.
                string yanit = Convert.ToString(Registry.CurrentUser.OpenSubKey("Software").OpenSubKey("Bs").GetValue(anahtar));

                return yanit;
            }
            catch (Exception ex)
            {
                Lib.Log.YazTxt("Reg Oku - " + ex.Message.ToString());
                Kaydet(anahtar, "");
                return "";
            }

        }

        /// <summary>
        /// Reg. deki "Bs SQL" anahtarına kayıt işlemi yapmakta
        /// </summary>
        /// <param name="anahtar"></param>
        /// <param name="deger"></param>
        /// <returns></returns>
        public static bool SqlKaydet(string anahtar, string deger)
        {
            try
            {
                // CreateSubKey is used at each level because it returns a writable handle and
                // creates missing keys, while OpenSubKey(name) opens read-only and SetValue on it
                // would fail.
                Registry.CurrentUser.CreateSubKey("Software").CreateSubKey("Bs").CreateSubKey("SQL")
                    .SetValue(anahtar, deger);


                return true;
            }
            catch (Exception ex)
            {

                Lib.Log.YazTxt("Reg SqlKaydet - " + ex.Message.ToString());
                return false;
            }
        }

        public static bool KlasorKaydet(string klasorAdi, string anahtar, string deger)
        {
            try
            {
                // klasorAdi names any subkey directly under Bs, so this generalises SqlKaydet,
                // KaydetYazici and KaydetDizayn for other folders.
                Registry.CurrentUser.CreateSubKey("Software").CreateSubKey("Bs").CreateSubKey(klasorAdi)
                    .SetValue(anahtar, deger);

                return true;
            }
            catch (Exception ex)
            {

                Lib.Log.YazTxt("Reg KlasorKaydet - " + ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        ///  Reg. deki "Bs" anahtarına kayıt işlemi yapmakta
        /// </summary>
        /// <param name="anahtar"></param>
        /// <param name="deger"></param>
        /// <returns></returns>
        public static bool Kaydet(string anahtar, string deger)
        {
            try
            {
                // Values are written as REG_SZ strings; the readers convert them back with
                // Convert.ToString or Convert.ToInt32.
                Registry.CurrentUser.CreateSubKey("Software").CreateSubKey("Bs")
                    .SetValue(anahtar, deger);


                return true;
            }
            catch (Exception ex)
            {

                Lib.Log.YazTxt("Reg Kaydet - " + ex.Message.ToString());
                return false;
            }
        }

        public static bool KaydetYazici(string anahtar, string deger)
        {
            try
            {
                Registry.CurrentUser.CreateSubKey("Software").CreateSubKey("Bs").CreateSubKey("Yazici")
                    .SetValue(anahtar, deger);


                return true;
            }
            catch (Exception ex)
            {

                Lib.Log.YazTxt("Reg KaydetYazici - " + ex.Message.ToString());
                return false;
            }
        }

        public static bool KaydetDizayn(string anahtar, string deger)
        {
            try
            {
                Registry.CurrentUser.CreateSubKey("Software").CreateSubKey("Bs").CreateSubKey("Dizayn")
                    .SetValue(anahtar, deger);


                return true;
            }
            catch (Exception ex)
            {

                Lib.Log.YazTxt("Reg KaydetDizayn - " + ex.Message.ToString());
                return false;
            }
        }


        /// <summary>
        ///  Uygulama açılırken tüm anahtarları okuyarak değerlerini Lib.Ayar'a aktarmakta
        /// </summary>
        /// <returns></returns>
        public static bool TopluOku()
        {
            // The helper is created before the try so the catch can pass its connection to
            // Lib.Log.Yzdb.
            Lib.LibdbHelper db = new Lib.LibdbHelper();

            try
            {
                // Because Oku and OkuAyar catch their own errors, a missing value leaves an empty
                // string or false in Lib.Ayar and does not stop the loading of the remaining
                // settings.
                Lib.Ayar.FirmaAdi = Reg.Oku("FirmaAdi");
                Lib.Ayar.YazdirmadanOnceOnizle = Reg.OkuAyar("YazdirmadanOnceOnizle");
                Lib.Ayar.SatisOtomatikYazdir = Reg.OkuAyar("SatisOtomatikYazdir");
                Lib.Ayar.Dokunmatik = Reg.OkuAyar("Dokunmatik");
                Lib.Ayar.Hugin = Reg.OkuAyar("Hugin");
                Lib.Ayar.MusteriEkran = Reg.OkuAyar("MusteriEkran");
                Lib.Ayar.TeraziModel = Reg.Oku("TeraziModel");
                Lib.Ayar.TeraziPort = Reg.Oku("TeraziPort");
                Lib.Ayar.HuginTcpPort = Reg.Oku("HuginTcpPort");
                Lib.Ayar.HuginIpNumarasi = Reg.Oku("HuginIpNumarası");
                Lib.Ayar.HuginSeriNo = Reg.Oku("HuginSeriNo");
                Lib.Ayar.FiyatGosterPenceresi = Reg.OkuAyar("FiyatGosterPenceresi");
                Lib.Ayar.AlinanParaSor = Reg.OkuAyar("AlinanParaSor");
                Lib.Ayar.GirisArkaPlan = Reg.Oku("GirisArkaPlan");
                Lib.Ayar.LoginKonum = Reg.Oku("LoginKonum");
                Lib.Ayar.SatisSonrasiCekmece = Reg.OkuAyar("SatisSonrasiCekmece");
                // The registry name starts with a digit while the Lib.Ayar property does not; both
                // names are used as they stand.
                Lib.Ayar.SatirLedPort = Reg.Oku("8SatirLedPort");
                Lib.Ayar.SaticiSor = Reg.OkuAyar("SaticiSor");
                Lib.Ayar.IsimlerBuyuk = Reg.OkuAyar("IsimlerBuyuk");
                Lib.Ayar.Bolge = Reg.Oku("Bolge");
                Lib.Ayar.Ticari1Aktif = Reg.OkuAyar("Ticari1Aktif");
                Lib.Ayar.Ticari1apiKey = Reg.Oku("Ticari1ApiKey");
                Lib.Ayar.Ticari1SecretKey = Reg.Oku("Ticari1SecretKey");
                Lib.Ayar.Ticari1MusteriId = Reg.Oku("Ticari1MusteriId");
                Lib.Ayar.FirmaVergiNo = Reg.Oku("FirmaVergiNo");

                // An empty port is replaced by the stored text "YOK" and read back, so later runs
                // find a non-empty value and skip this branch.
                if (Lib.Ayar.SatirLedPort == "")
                {
                    Reg.Kaydet("8SatirLedPort", "YOK"); Lib.Ayar.SatirLedPort = Reg.Oku("8SatirLedPort");
                }

                // CekmecePort is read after the main block so that it can be seeded with "YOK" the
                // same way.
                Lib.Ayar.CekmecePort = Reg.Oku("CekmecePort");
                if (Lib.Ayar.CekmecePort == "")
                {
                    Reg.Kaydet("CekmecePort", "YOK"); Lib.Ayar.CekmecePort = Reg.Oku("CekmecePort");
                }


                return true;
            }
            catch (Exception ex)
            {
                // Errors here go to the database log rather than the text log, tagged with the
                // declaring type and method names found by reflection.
                Lib.Log.Yzdb(db.con(), ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name, "");
                return false;
            }
        }


        public static decimal VersiyonOgren()
        {
            try
            {
                string ver = Reg.Oku("Versiyon");
                // Convert.ToDecimal uses the current culture, as does Ver.ToString in
                // VersiyonKaydet, so values round-trip under the same culture; an empty or
                // unparsable string throws and leads to the catch.
                return Convert.ToDecimal(ver);
            }
            catch (Exception ex)
            {
                // The catch stores "0", so after a failed read the next call parses "0" and
                // returns 0 without an exception.
                Reg.Kaydet("Versiyon", "0");
                return 0;
            }
        }
        public static bool VersiyonKaydet(decimal Ver)
        {
            try
            {
                // Kaydet catches and logs its own errors, so a failed write still returns true
                // from here.
                Reg.Kaydet("Versiyon", Ver.ToString());
                return true;
            }
            catch (Exception ex)
            {
                Reg.Kaydet("Versiyon", "0");
                return false;
            }
        }

        /// <summary>
        /// These initializers run once during type initialization, in textual order, calling OkuSQL
        /// for each name; later SqlKaydet calls update the registry but not these fields.
        /// </summary>
        public static string
            sqlsunucu = Reg.OkuSQL("SQLServer"),
            sqlkullanici = Reg.OkuSQL("SQLUser"),
            sqlparola = Reg.OkuSQL("SQLPass"),
            sqldata = Reg.OkuSQL("SQLData");
        /// <summary>
        /// Read once at type initialization; a missing value gives false, as OkuAyar does for any
        /// missing value.
        /// </summary>
        public static bool ayarlarYapildi = Reg.OkuAyar("AyarlarYapildi");

        /// <summary>
        /// Reg. deki "Bs SQL" anahtarından cevap okumakta
        /// </summary>
        /// <param name="anahtar"></param>
        /// <returns></returns>
        public static string OkuSQL(string anahtar)
        {
            try
            {
                // A missing SQL subkey makes the chain throw, while a missing value under an
                // existing key returns "" directly.
                string yanit = Convert.ToString(Registry.CurrentUser.OpenSubKey("Software").OpenSubKey("Bs").OpenSubKey("SQL").GetValue(anahtar));
                return yanit;
            }
            catch (Exception ex)
            {

                Lib.Log.YazTxt("Reg OkuSQL - " + ex.Message.ToString());
                // The write goes through CreateSubKey, so it also creates Software\Bs\SQL if
                // absent; a failure here is not caught and propagates, including out of the static
                // field initialization.
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software").CreateSubKey("Bs").CreateSubKey("SQL")
                    .SetValue(anahtar, "");
                return "";
            }

        }
    }
}
