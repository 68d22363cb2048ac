/*
 * Static helpers that turn values into text for SQL statements and parse text back into numbers.
 * Fyt and Dec print decimals with a dot separator whatever the current culture, Str and Trh build
 * quoted SQL literals, and the parse helpers return 0 instead of throwing.
 */
using System;

namespace Lib
{
    public static class Format
    {
        /// <summary>
        /// Rounds to at most 3 decimals, then swaps a culture comma for a dot: 12.3456m gives
        /// "12,346" in a comma culture, then "12.346".
        /// </summary>
        public static string Fyt(decimal fiyat)
        {

            return fiyat.ToString("0.###").Replace(",", ".");

        }

        public static string Bit(bool durum)
        {
            return durum == true ? "1" : "0";
        }

        /// <summary>
        /// Works like Fyt but keeps up to 5 decimals, so 1.50m gives "1.5".
        /// </summary>
        public static string Dec(decimal  val)
        {
            return val.ToString("0.#####").Replace(",", ".");
        }


        public static string Yazi(string val)
        {
            val = val.Replace("'", "");
            return val;
        }

        /// <summary>
        /// Removes every apostrophe and trims before wrapping the text in N'...'. Null gives N'',
        /// and "it's " gives N'its'.
        /// </summary>
        public static string Str(string val)
        {
            if (val == null) val = "";
            string yeni = val.Replace("'", "").Trim();
            return "N'" + yeni + "'";
        }

        /// <summary>
        /// A date more than 50 years before today, such as DateTime.MinValue, gives an unquoted
        /// NULL. Any other date gives a quoted yyyy.MM.dd value, with the time added when saatli is
        /// true.
        /// </summary>
        public static string Trh(DateTime val, Boolean saatli)
        {

            if (val < DateTime.Today.AddYears(-50))
            {
                return "NULL";
            }
            else
            {

                string yeni = String.Format("'{0}'", val.ToString("yyyy.MM.dd"));

                if (saatli == true)
                    yeni = String.Format("'{0}'", val.ToString("yyyy.MM.dd HH:mm:ss"));

                return yeni;

            }

        }

        public static string Bugun()
        {
            return System.DateTime.Today.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Trim and the conversion both run inside the try. Null or unparseable text therefore
        /// returns 0, the same result as a real zero.
        /// </summary>
        public static decimal StringToDecimal(string rakam)
        {
            try
            {
                rakam = rakam.Trim();
                decimal yeni = Convert.ToDecimal(rakam);
                return yeni;
            }
            catch (Exception ex)
            {
                string ext = ex.ToString();
                return 0;
            }

        }



        /// <summary>
        /// Does not trim, and Convert.ToInt32 returns 0 for null. On failure the message goes to
        /// Log.YazTxt and the method returns 0.
        /// </summary>
        public static int Int(string _Sayi)
        {
            try
            {
                int yeni = Convert.ToInt32(_Sayi);
                return yeni;
            }
            catch (Exception ex)
            {
                Log.YazTxt("Sayi Int Cevir :" + ex.Message);
                return 0;
            }

        }

        public static int StringToInt(string rakam)
        {

            try
            {
                rakam = rakam.Trim();
                int yeni = Convert.ToInt32(rakam);
                return yeni;
            }
            catch (Exception ex)
            {
                string ext = ex.ToString();
                return 0;
            }

        }

    }
}
