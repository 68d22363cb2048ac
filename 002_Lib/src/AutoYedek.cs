/*
 * Makes a zipped SQL Server backup of the database behind LibdbHelper's connection. Baslat runs
 * the steps in order: KlasorOlustur makes a time-stamped folder under the fixed root, Yedekle has
 * the server write a .bak file into it, Ziple packs the folder into a .zip beside it, and EskiSil
 * removes the unzipped folder. A step that fails logs the reason and returns an empty string or a
 * message other than the success text, and Baslat then stops and returns an empty string.
 */
using System;
using System.Data.SqlClient;
using Dapper;
using System.IO.Compression;
using System.IO;

namespace Lib
{
    public class AutoYedek
    {
        /// <summary>
        /// Returns the full .zip path on success and "" on any failure, so callers test for the
        /// empty string rather than catching exceptions.
        /// </summary>
        public static string Baslat()
        {
            try
            {
                var Dp = new LibdbHelper();
                Log.YazTxt("Yedek Al Başladı");
                string KlasorYol = KlasorOlustur();
                if (KlasorYol == "")
                {
                    Log.YazTxt("Yedek Yeri Boş Olduğu İçin Geri Dönüldü");
                    return "";
                }

                // A failed backup is not zipped; Yedekle has logged why.
                var Yedek = Yedekle(KlasorYol, Dp.con());
                // Only the exact text "Yedek Alındı" counts as success, so that string must match
                // in both places.
                if (Yedek != "Yedek Alındı")
                {
                    return "";
                }

                string Zip = Ziple(KlasorYol);
                if (Zip == "")
                {
                    Log.YazTxt("Ziplenen Yol Boş Olduğu İçin Geri Dönüldü");
                    return "";

                }

                // The result is ignored: if the delete fails, the zip path is still returned and
                // the folder stays on disk.
                var Sil = EskiSil(KlasorYol);
                return Zip;


            }
            catch (Exception ex)
            {
                Log.YazTxt("Yedekleme Başlat Hata : " + ex.Message);
                return "";
            }
        }
        /// <summary>
        /// Returns the root path whether it already existed or was just created, or "" if creating
        /// it threw.
        /// </summary>
        public static string KlasorKontrol()//Klasör ismi VelroZoYedek olan bir klasör var mı?
        {
            try
            {
                var Dp = new LibdbHelper();
                string YedekKonum = @"C:\VelroZoYedek";
                if (System.IO.Directory.Exists(YedekKonum))
                {
                    return YedekKonum;
                }
                else
                {
                    System.IO.Directory.CreateDirectory(@"C:\VelroZoYedek");
                    return YedekKonum;
                }
            }
            catch (Exception)
            {

                return "";
            }
        }
        public static string KlasorOlustur()
        {
            try
            {
                // Its result is not checked; Directory.CreateDirectory below also creates any
                // missing parent folders.
                KlasorKontrol();
                // Two runs within the same second get the same folder name; CreateDirectory
                // accepts the existing folder, but Ziple then fails because the .zip already
                // exists.
                var Tarih = DateTime.Now.ToString("yyyy.MM.dd_HH.mm.ss");  //Klasöre bugünün tarihi + saati + dakikası + saniyesi yazılıyor
                System.IO.Directory.CreateDirectory(@"C:\VelroZoYedek\" + Tarih);
                Log.YazTxt("Klasör Oluşturuldu. Klasör Adı : " + Tarih);
                return @"C:\VelroZoYedek\" + Tarih;
            }
            catch (Exception ex)
            {
                Log.YazTxt("Klasör Oluşturulurken Hata : " + ex.Message);
                return "";
            }
        }
        static string Ziple(string dosyaYolu)
        {
            try
            {

                // The zip is written next to the folder, so it survives EskiSil deleting that
                // folder.
                ZipFile.CreateFromDirectory(dosyaYolu, dosyaYolu + ".zip");
                Log.YazTxt("Klasör Ziplendi");
                return dosyaYolu + ".zip";
            }
            catch (Exception ex)
            {
                Log.YazTxt("Klasör Ziplenirken Hata : " + ex.Message);
                return "";

            }
        }
        static bool EskiSil(string dosyaYolu)
        {
            try
            {

                // The recursive delete also removes the .bak file, so afterwards the backup exists
                // only inside the zip.
                Directory.Delete(dosyaYolu, true);
                Log.YazTxt("Eski Klasör Silindi");
                return true;
            }
            catch (Exception ex)
            {
                Log.YazTxt("Eski Klasör Silinirken Hata : " + ex.Message);
                return false;

            }
        }
        /// <summary>
        /// BACKUP DATABASE runs inside SQL Server, so yol must be a path the server process can
        /// write to.
        /// </summary>
        public static string Yedekle(string yol, SqlConnection con)
        {
            try
            {
                var sorgu = string.Format("BACKUP DATABASE {0} TO DISK = '{1}\\\\{2}_{3}.bak'", con.Database, yol, con.Database, System.DateTime.Now.ToString("yyyy.MM.dd_HH.mm.ss"));
                int i = SqlMapper.Execute(con, sorgu);
                Log.YazTxt("Dosyaya Yedek Alındı : " + con.Database);
                return "Yedek Alındı";
            }
            catch (Exception ex)
            {
                // This text marks a target path the server cannot write to and gets a message
                // asking for another location; any other error returns its own message.
                if (ex.Message.Contains("Cannot open backup device"))
                {
                    Log.YazTxt("Hata : " + ex.Message.ToString());
                    return "Lütfen farklı bir lokasyon seçip tekrar deneyiniz!";
                }
                else
                {
                    Log.YazTxt("Hata : " + ex.Message.ToString());
                    return "Bir hata oluştu : " + ex.Message.ToString();
                }

            }
        }


    }


}
