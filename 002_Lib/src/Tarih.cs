/*
 * Static date helpers that trim a DateTime to the start or end of its day, week, month or year.
 * They also parse date text in two ways and fetch the current date from a network time service. No
 * helper keeps state, and the parsers and the network call catch their own failures and return
 * fallback values instead of throwing.
 */
using System;
using System.Data;

namespace Lib
{
    public class Tarih
    {


        public static DateTime GunBasi(DateTime trh)
        {
            return new DateTime(trh.Year, trh.Month, trh.Day, 0, 0, 0);
        }

        public static DateTime AyBasi(DateTime trh)
        {
            return new DateTime(trh.Year, trh.Month, 1, 0, 0, 0);
        }

        /// <summary>
        /// Returns the Monday of trh's week, with Sunday as the last day. Wednesday (DayOfWeek 3)
        /// moves back 2 days and Sunday (0) moves back 6. Unlike GunBasi, the time of day is kept.
        /// </summary>
        public static DateTime HaftaBasi(DateTime trh)
        {

            if (trh.DayOfWeek == DayOfWeek.Sunday)
            {

                return trh.AddDays(-6);
            }
            else
            {

                return trh.AddDays(1 - (int)trh.DayOfWeek);

            }
        }

        /// <summary>
        /// Parses with the current culture; on failure it logs the message and returns a fixed
        /// fallback date.
        /// </summary>
        public static DateTime StringToTarih(string trh)
        {
            try
            {
                DateTime sduzlenen = Convert.ToDateTime(trh);
                return sduzlenen;
            }
            catch (Exception vExc)
            {

                Log.YazTxt("Tarih StringToTarih - " + vExc.Message.ToString());
                return new DateTime(1992, 8, 7);
            }
        }

        public static DateTime YilBasi()
        {
            DateTime trh = new DateTime(DateTime.Today.Year, 1, 1);
            return trh;
        }

        public static DateTime EzeldenBeri()
        {
            return new DateTime(1992, 1, 1);
        }

        /// <summary>
        /// Midnight of the next day minus one second gives 23:59:59 of trh's day.
        /// </summary>
        public static DateTime GunSonu(DateTime trh)
        {
            trh = GunBasi(trh);
            trh = trh.AddDays(1);
            trh = trh.AddSeconds(-1);
            return trh;
        }

        /// <summary>
        /// Keeps trh's date and takes the hour, minute and second from the current clock.
        /// </summary>
        public static DateTime Simdi(DateTime trh)
        {
            DateTime Trh = new DateTime(trh.Year, trh.Month, trh.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            return Trh;
        }

        public static DateTime Ezel()
        {
            return new DateTime(1992, 1, 1, 0, 0, 0);
        }

        public static string OnlineCek()
        {
            try
            {
                // Reads the daytime service on TCP port 13 to the end of the stream.
                System.Net.Sockets.TcpClient client = new System.Net.Sockets.TcpClient("time.nist.gov", 13);

                using (var streamReader = new System.IO.StreamReader(client.GetStream()))
                {

                    var response = streamReader.ReadToEnd();

                    // Takes 17 characters starting at offset 7 and parses them as yy-MM-dd
                    // HH:mm:ss. AssumeUniversal treats them as UTC and the result comes back in
                    // local time, so the yyyy-MM-dd output is the local date. Any failure,
                    // including no network, returns "NetYok".
                    var utcDateTimeString = response.Substring(7, 17);

                    var localDateTime = DateTime.ParseExact(utcDateTimeString,"yy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeUniversal);
                    var s= localDateTime.ToString("yyyy-MM-dd");
                    return s;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message.ToString());
                return "NetYok";
            }
        }
        /// <summary>
        /// Splits on dots, dashes, colons, spaces and slashes and reads the first three fields as
        /// day, month and year. Text such as "d.M.yyyy HH:mm" therefore keeps only its date, at
        /// midnight. Missing or non-numeric fields, or an invalid date, return today's date.
        /// </summary>
        public static DateTime TarihToparla(string trh)
        {
            try
            {

                LibdbHelper db = new LibdbHelper();
                char[] delimiterChars = { '.', '-', ':', ' ', '/' };

                string[] words = trh.Split(delimiterChars);

                int yil = Convert.ToInt32(words[2]);
                int ay = Convert.ToInt32(words[1]);
                int gun = Convert.ToInt32(words[0]);

                DateTime suAn = new DateTime(yil, ay, gun, 0, 0, 0);
                return suAn;
            }
            catch (Exception)
            {
                return DateTime.Today;
            }

        }



    }
}
