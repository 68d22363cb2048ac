using System;
using Microsoft.Win32;

namespace Lib
{
    public class LibReg
    {
        /// <summary>
        /// Static initialisers read the registry when the class is first touched, which may create
        /// an empty key.
        /// </summary>
        public static string sqlsunucu = OkuSQL("SQLServer");
        public static string sqlkullanici = OkuSQL("SQLUser");
        public static string sqlparola = OkuSQL("SQLPass");
        public static string sqldata = OkuSQL("SQLData");
       

        public static string OkuSQL(string anahtar)
        {

            try
            {
                // A missing key throws on GetValue. A missing value yields null, which Convert
                // turns into an empty string. The key's handle is closed on return.
                using (RegistryKey anahtarSQL = Registry.CurrentUser.OpenSubKey(@"Software\Bs\SQL"))
                {
                    string getirilen = Convert.ToString(anahtarSQL.GetValue(anahtar));
                    return getirilen;
                }
            }
            catch (Exception exc)
            {
                Log.YazTxt("Reg OkuSQL - " + exc.Message.ToString());
                // Creates the key path with an empty value so that later reads find it.
                Registry.CurrentUser.CreateSubKey("Software").CreateSubKey("Bs").CreateSubKey("SQL").SetValue(anahtar, "");
                return "";
            }
        }

    }
}
