/*
 * Reads and writes string values under HKEY_CURRENT_USER\Software\Bs, creating the key path on
 * write when it is absent.
 */
using Microsoft.Win32;
using System;
using System.Windows.Forms;

namespace LanlaLin
{
    public class Reg
    {
        /// <summary>
        /// A missing value becomes "" through Convert.ToString. A missing Bs key makes OpenSubKey
        /// return null, so GetValue throws; the catch then stores an empty value for anahtar, which
        /// creates the key.
        /// </summary>
        public static string Oku(string anahtar)
        {
            try
            {
                return Convert.ToString(Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software").OpenSubKey("Bs").GetValue(anahtar));
            }
            catch (Exception ex)
            {
                Kaydet(anahtar, "");
                return "";
            }
        }


        /// <summary>
        /// CreateSubKey opens a key that exists or creates it, so this also works on first run; any
        /// failure returns false.
        /// </summary>
        public static bool Kaydet(string anahtar,string deger)
        {
            try
            {

                Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software").CreateSubKey("Bs").SetValue(anahtar, deger);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

    }
}
