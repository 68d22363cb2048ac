/*
 * Holds the program's settings as static auto-properties, so every part of the process reads and
 * writes one shared copy. Nothing here loads or saves them, so each value stays at its default
 * (null for strings, false for bools) until other code assigns it.
 */
using Microsoft.Win32;
using Newtonsoft.Json;
using System.IO.Ports;
using System.Management;
using System.Windows.Forms;
using System.Dynamic;
namespace Lib
{
    public class Ayar
    {

        public static string FirmaAdi { get; set; }
        public static bool YazdirmadanOnceOnizle { get; set; }
        public static bool SatisOtomatikYazdir { get; set; }
        public static bool Dokunmatik { get; set; }
        public static bool MusteriEkran { get; set; }
        public static bool SaticiSor { get; set; }
        public static string TeraziPort { get; set; }
        public static string TeraziModel { get; set; }
        public static string HuginTcpPort { get; set; }
        public static string HuginSeriNo { get; set; }
        public static string HuginIpNumarasi { get; set; }
        public static bool Hugin { get; set; }

        public static bool FiyatGosterPenceresi { get; set; }
        public static bool AlinanParaSor { get; set; }
        public static string GirisArkaPlan { get; set; }
        public static string LoginKonum { get; set; }
        public static bool SatisSonrasiCekmece { get; set; }
        public static string SatirLedPort { get; set; }
        public static string CekmecePort { get; set; }
        public static string Bolge { get; set; }
        public static bool IsimlerBuyuk { get; set; }
        public static bool CikistaYedekAlSor { get; set; }

        /// <summary>
        /// Ticari1Aktif switches the Ticari1 group on; the key, secret and customer id beside it
        /// are held as plain strings in memory.
        /// </summary>
        public static bool Ticari1Aktif { get; set; }
        public static string Ticari1apiKey { get; set; }
        public static string Ticari1SecretKey { get; set; }
        public static string Ticari1MusteriId { get; set; }

        public static string FirmaVergiNo { get; set; }
    }

}
