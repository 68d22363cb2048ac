/*
 * Writes diagnostic messages to fixed text files on drive C and error records to the frLog
 * database table. YazHg and YazTxt each append one timestamped line, and YazTxtDetay appends a
 * multi-line block built from an frLog object. Yzdb turns a caught exception into an frLog with
 * single quotes stripped and hands it to LogYazDb. LogYazDb inserts the row and then writes the
 * same record to a text file through YazTxtDetay. Every method catches its own exceptions and
 * reports failure by returning false or 0 rather than throwing.
 */
using System;
using System.IO;
using Dapper;
using System.Data.SqlClient;
using System.Text;


namespace Lib
{
    public class Log
    {
        /// <summary>
        /// Appends one line to a text file: the current local time, a space, then the message. The
        /// file is opened in append mode with the windows-1254 code page on each call. Returns
        /// false and prints the exception message to the console if the file can't be opened or
        /// written.
        /// </summary>
        public static bool YazHg(String yazi)
        {
            try
            {
                StreamWriter sw = new StreamWriter("C:\\HuginLog.txt", true, System.Text.Encoding.GetEncoding("windows-1254"));
                sw.WriteLine(DateTime.Now.ToString() + " " + yazi);
                sw.Close();
                return true;
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Does the same append as YazHg, but to a different file and without any console output on
        /// failure. LogYazDb falls back to this method when its own database write throws.
        /// </summary>
        public static bool YazTxt(String yazi)
        {
            try
            {
                StreamWriter sw = new StreamWriter("C:\\VelroZoLog.txt", true, System.Text.Encoding.GetEncoding("windows-1254"));
                sw.WriteLine(DateTime.Now.ToString() + " " + yazi);
                sw.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the first line of a fixed file and splits it on '#'. If the first field equals the
        /// argument, it joins the second and third fields as text, parses the result as an integer
        /// and subtracts one. Example: the line "ABC#1#5" with input "ABC" gives "15", so 14.
        /// Returns 0 on a mismatch, a missing or empty file, fewer than three fields, or a
        /// non-numeric or overflowing join.
        /// </summary>
        public static int NoNetSayiOgren(string IslemciIlkUc)
        {
            try
            {
                StreamReader dosya = new StreamReader(@"C:\Windows\Windows.Codecs.txt", Encoding.Default);
                string alinanbilgi = "";
                alinanbilgi = dosya.ReadLine();
                dosya.Close();
                string[] ayir = alinanbilgi.Split('#');
                string topla = "";
                if (IslemciIlkUc == ayir[0])
                {
                    // This is string concatenation, not addition, so the two fields are glued
                    // together before parsing.
                    topla = ayir[1] + ayir[2];
                    int g = Convert.ToInt32(topla) - 1;
                    return g;
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Stamps the log with the local IP and the current time, formats each field on its own
        /// labelled line, and appends the block under a timestamp line. The passed object is
        /// changed in place, so the caller sees the new LocalIp and Tarih. Returns false and prints
        /// the message to the console on any failure.
        /// </summary>
        public static bool YazTxtDetay(frLog log)
        {
            try
            {
                log.LocalIp = Genel.GetLocalIp();
                // Any date the caller set is overwritten here; the "dd.MM.yyyy HH:mm" format used
                // below drops seconds.
                log.Tarih = DateTime.Now;
                // The verbatim string already breaks the line after each field, and each NewLine
                // argument adds another break after the indentation. As a result, every field is
                // followed by a line holding only whitespace.
                string logYaziDetay = string.Format(@"Detay: {0}
                                 {1} Form: {2}
                                 {3} Tarih: {4}
                                 {5} Kullanici: {6}
                                 {7} Islem: {8}
                                 {9} Exc: {10}
                                 {11} LocalIp {12}
                                 {13}
                                ", log.Detay, Environment.NewLine,
                                    log.Form, Environment.NewLine,
                                    log.Tarih.ToString("dd.MM.yyyy HH:mm"), Environment.NewLine,
                                    log.Kullanici, Environment.NewLine,
                                    log.Islem, Environment.NewLine,
                                    log.Exc, Environment.NewLine,
                                    log.LocalIp, Environment.NewLine);
                StreamWriter sw = new StreamWriter("C:\\TalvaDexLog.txt", true, System.Text.Encoding.GetEncoding("windows-1254"));
                sw.WriteLine(DateTime.Now.ToString() + Environment.NewLine + logYaziDetay);
                sw.Close();
                return true;
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Builds an frLog from a caught exception and the caller's form and operation names,
        /// attributes it to Global.AktifKullaniciId, and passes it to LogYazDb. Single quotes are
        /// removed from the message and the detail text. A null exc or detay throws inside the try,
        /// so the method returns false and nothing is logged.
        /// </summary>
        public static bool Yzdb(SqlConnection con, Exception exc, string form, string islem, string detay = "")
        {
            try
            {
                frLog Log = new frLog()
                {
                    Exc = exc.Message.Replace("'",""),
                    Form = form,
                    Islem = islem,
                    Kullanici = Global.AktifKullaniciId,
                    Detay = detay.Replace("'","")
                };
                return LogYazDb(con, Log);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Inserts one frLog row, then mirrors the record to the text log through YazTxtDetay
        /// whatever the insert count was. Tarih, Kullanici and Gon are formatted into the SQL text,
        /// while the text fields go as Dapper parameters. Kullanici is taken from
        /// Global.AktifKullaniciId, not from log.Kullanici. Returns true only when at least one row
        /// was inserted; on an exception the message goes to YazTxt and the text mirror is skipped.
        /// </summary>
        public static bool LogYazDb(SqlConnection con, frLog log)
        {
            try
            {
                log.LocalIp = Genel.GetLocalIp();
                string Sql = string.Format(@"INSERT INTO [frLog]
                                       ([Detay]
                                       ,[Form]
                                       ,[Tarih]
                                       ,[Kullanici]
                                       ,[Islem]
                                       ,[Exc]
                                       ,[LocalIp]
                                       ,[Gon])
                                 VALUES
                                       (@Detay
                                       ,@Form
                                       ,{0}
                                       ,{1}
                                       ,@Islem
                                       ,@Exc
                                       ,@LocalIp
                                       ,{2}
                                )",
                           Format.Trh(DateTime.Now, true),
                           Global.AktifKullaniciId,
                           Format.Bit(false));
                // Dapper binds by property name, so each anonymous-object member must match its @
                // placeholder exactly.
                int i = con.Execute(Sql, new { log.Detay, log.Form, log.Islem, log.Exc, log.LocalIp });
                YazTxtDetay(log);
                if (i > 0)
                    return true;
                return false;
            }
            catch (Exception ex)
            {
                YazTxt(ex.Message.ToString());
                return false;
            }
        }
    }
}
