/*
 * Process-wide static state shared by the application: connection settings, the signed-in user,
 * the current receipt and payment amounts, and flags that forms set and read. None of it is reset
 * here, so values persist until code overwrites them.
 */
using System.Collections.Generic;

namespace Lib
{
    public class Global
    {
        /// <summary>
        /// Settings for the local database. LibdbHelper.con reads the registry only while
        /// DataSource is null, so any value in DataSource, even "", makes it use these four fields
        /// as they stand.
        /// </summary>
        public static string InitialCatalog;
        public static string DataSource;

        public static string UserID;
        public static string Password;

        public static int FisId;
        public static string Barkod;
        public static string DataConnection;
        public static string SecilenCariAdi;

        public static string AktifKullanici;
        public static int AktifKullaniciId;

        public static int GridSecilenId;
        public static decimal Iskonto;

        public static List<Alinanlar> ListAlinanlar;
        public static decimal Tutar;
        public static string PcAdi;
        public static string LocalIp;
        public static decimal AlinanPara;
        public static bool HuginNakit { get; set; }
        public static frTalvaDex Firma = null;
        public static string DataVersiyon { get; set; }
        public static decimal LocalVersiyon { get; set; }
        public static decimal FisTutar = 0;
        public static decimal Alinan = 0;
        public static decimal Kalan = 0;

        public static bool GirisHata = false;
        public static bool CariEklendi = false;
        public static decimal ParaUstuAlinan = 0;

        public static bool HesaptanGeldim = false;

        /// <summary>
        /// Settings for the central server, used by LibdbHelper.Sunucu. They start as "", and that
        /// method runs SunucuBilgi.SunucuBul while datasource is still "".
        /// </summary>
        public static string catalog = "";
        public static string datasource = "";
        public static string userId = "";
        public static string pass = "";

        public static int SaticiId = 0;

        public static bool IadeOnayAlındı = false;

        /// <summary>
        /// Row shape holding position, product, quantity, price and total; MiktarStr keeps the
        /// quantity as text beside the decimal value.
        /// </summary>
        public class Doldur
        {
            public int sira { get; set; }
            public int Id { get; set; }
            public string UrunAd { get; set; }
            public decimal Miktar { get; set; }
            public decimal Fiyat { get; set; }
            public decimal Tutar { get; set; }
            public string MiktarStr { get; set; }
            public string BarkodNo { get; set; }
        }
    }
}
