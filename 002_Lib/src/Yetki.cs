/*
 * Loads and seeds per-user permission flags from the frYetki table, where Ad holds a permission
 * name and Durum holds its on/off value. Toparla reads a user's rows and, for each of fifteen
 * fixed names that has no row, passes a Durum=false record to Ekle.Yetki. YetkiCek then copies
 * each name's Durum into the matching static property. These properties are process-wide shared
 * state, so the latest YetkiCek call decides them for every reader. Both methods log exceptions
 * through Log.Yzdb and return a fallback value instead of throwing.
 */
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using Dapper;

namespace Lib
{
    public static class Yetki
    {
        /// <summary>
        /// Each flag mirrors the Durum of one named frYetki row. It stays false until YetkiCek
        /// assigns it, and it keeps its last value if a later load stops partway.
        /// </summary>
        public static bool FiyatDegistirme { get; set; }
        public static bool FisSil { get; set; }
        public static bool Iskonto { get; set; }
        public static bool UrunYonetimi { get; set; }
        public static bool Ayarlar { get; set; }
        public static bool ZRaporu { get; set; }
        public static bool KullaniciIslemleri { get; set; }
        public static bool SatisLog { get; set; }
        public static bool Menu { get; set; }
        public static bool Iade { get; set; }
        public static bool FaturaIslemleri { get; set; }
        public static bool FaturaGuncelle { get; set; }
        public static bool FaturaSil { get; set; }
        public static bool UretimIslemleri { get; set; }
        public static bool SayimIslemleri { get; set; }
        /// <summary>
        /// Kullanıcı id si girilen kullanıcının yetkilerini çekip ilgili static element değerlerine atar. true/false döndürür
        /// </summary>
        public static bool YetkiCek(SqlConnection con, int kullaniciId)
        {
            string sql = "";
            try
            {
                // Dapper maps each returned row to frYetki by column name, and ToList runs the
                // query once so the fifteen lookups below filter the in-memory list.
                sql = string.Format(@"select * from frYetki where KullaniciId = {0}", kullaniciId);
                var fr = con.Query<frYetki>(sql).ToList();

                // FirstOrDefault yields null when the user has no row with this name, and reading
                // Durum on it then throws. The catch then returns false; flags assigned before the
                // missing name keep their new values, and later ones keep their old values. The
                // split literal joins at compile time into the same name Toparla inserts.
                FiyatDegistirme = fr.Where(u => u.Ad == "Fiyat De" + "ğiştirme").FirstOrDefault().Durum;
                FisSil = fr.Where(u => u.Ad == "Fiş Sil").FirstOrDefault().Durum;
                Iskonto = fr.Where(u => u.Ad == "İ" + "skonto").FirstOrDefault().Durum;
                UrunYonetimi = fr.Where(u => u.Ad == "Ürün Yönetimi").FirstOrDefault().Durum;
                Ayarlar = fr.Where(u => u.Ad == "Ayarlara Giriş").FirstOrDefault().Durum;
                ZRaporu = fr.Where(u => u.Ad == "Z Raporu").FirstOrDefault().Durum;
                KullaniciIslemleri = fr.Where(u => u.Ad == "Kullanıcı İşlemleri").FirstOrDefault().Durum;
                SatisLog = fr.Where(u => u.Ad == "Satış Logları").FirstOrDefault().Durum;
                Menu = fr.Where(u => u.Ad == "Menü").FirstOrDefault().Durum;
                Iade = fr.Where(u => u.Ad == "İ" + "ade Alımı").FirstOrDefault().Durum;
                FaturaIslemleri = fr.Where(u => u.Ad == "Fatura İşlemleri").FirstOrDefault().Durum;
                FaturaGuncelle = fr.Where(u => u.Ad == "Fatura Güncelle").FirstOrDefault().Durum;
                FaturaSil = fr.Where(u => u.Ad == "Fatura Sil").FirstOrDefault().Durum;
                UretimIslemleri = fr.Where(u => u.Ad == "Üretim İşlemleri").FirstOrDefault().Durum;
                SayimIslemleri = fr.Where(u => u.Ad == "Sayım İşlemleri").FirstOrDefault().Durum;

                // True is reached only when all fifteen names were found for this user.
                return true;
            }
            catch (System.Exception ex)
            {
                // Logs on the same connection the query used, passing the class and method names
                // found by reflection.
                Log.Yzdb(con, ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, "");
                return false;
            }
        }

        /// <summary>
        /// Yetki tablosundaki verileri toplayıp listeye atar ve alt alta table yapısına getirir
        /// </summary>
        public static System.Collections.Generic.List<frYetki> Toparla(SqlConnection con, int kullaniciId)
        {
            string sql = "";
            try
            {
                // Reads the same rows as YetkiCek, so both methods see one user's permission set
                // the same way.
                sql = string.Format(@"select * from frYetki where KullaniciId = {0}", kullaniciId);
                var fr = con.Query<frYetki>(sql).ToList();

                // One template record is reused for every insert and only Ad changes between
                // calls. Each inserted row therefore gets Id 0, this user's id and Durum false, so
                // a newly added permission starts switched off.
                var fr1 = new frYetki { Id = 0, KullaniciId = kullaniciId, Durum = false };

                // Each block checks one fixed name and inserts it only when it is absent. Repeated
                // calls add nothing for names already present, while a user with no rows gets all
                // fifteen passed to Ekle.Yetki in a single call.
                var yeniFiyatDegistirme = fr.Where(u => u.Ad == "Fiyat Değiştirme").FirstOrDefault();
                if (yeniFiyatDegistirme == null)
                {
                    fr1.Ad = "Fiyat Değiştirme";
                    Ekle.Yetki(con, fr1);
                }
                var yeniFisSil = fr.Where(u => u.Ad == "Fiş Sil").FirstOrDefault();
                if (yeniFisSil == null)
                {
                    fr1.Ad = "Fiş Sil";
                    Ekle.Yetki(con, fr1);
                }
                var yeniIskonto = fr.Where(u => u.Ad == "İskonto").FirstOrDefault();
                if (yeniIskonto == null)
                {
                    fr1.Ad = "İskonto";
                    Ekle.Yetki(con, fr1);
                }
                var yeniUrunYonetimi = fr.Where(u => u.Ad == "Ürün Yönetimi").FirstOrDefault();
                if (yeniUrunYonetimi == null)
                {
                    fr1.Ad = "Ürün Yönetimi";
                    Ekle.Yetki(con, fr1);
                }
                var yeniAyarlar = fr.Where(u => u.Ad == "Ayarlara Giriş").FirstOrDefault();
                if (yeniAyarlar == null)
                {
                    fr1.Ad = "Ayarlara Giriş";
                    Ekle.Yetki(con, fr1);
                }
                var yeniZRaporu = fr.Where(u => u.Ad == "Z Raporu").FirstOrDefault();
                if (yeniZRaporu == null)
                {
                    fr1.Ad = "Z Raporu";
                    Ekle.Yetki(con, fr1);
                }
                var yeniKullanicIslemleri = fr.Where(u => u.Ad == "Kullanıcı İşlemleri").FirstOrDefault();
                if (yeniKullanicIslemleri == null)
                {
                    fr1.Ad = "Kullanıcı İşlemleri";
                    Ekle.Yetki(con, fr1);
                }
                var yeniSatisLog = fr.Where(u => u.Ad == "Satış Logları").FirstOrDefault();
                if (yeniSatisLog == null)
                {
                    fr1.Ad = "Satış Logları";
                    Ekle.Yetki(con, fr1);
                }
                var yeniMenu = fr.Where(u => u.Ad == "Menü").FirstOrDefault();
                if (yeniMenu == null)
                {
                    fr1.Ad = "Menü";
                    Ekle.Yetki(con, fr1);
                }
                var yeniIade = fr.Where(u => u.Ad == "İade Alımı").FirstOrDefault();
                if (yeniIade == null)
                {
                    fr1.Ad = "İade Alımı";
                    Ekle.Yetki(con, fr1);
                }
                var yeniFaturalar = fr.Where(u => u.Ad == "Fatura İşlemleri").FirstOrDefault();
                if (yeniFaturalar == null)
                {
                    fr1.Ad = "Fatura İşlemleri";
                    Ekle.Yetki(con, fr1);
                }
                var yeniFaturaGuncelle = fr.Where(u => u.Ad == "Fatura Güncelle").FirstOrDefault();
                if (yeniFaturaGuncelle == null)
                {
                    fr1.Ad = "Fatura Güncelle";
                    Ekle.Yetki(con, fr1);
                }
                var yeniFaturaSil = fr.Where(u => u.Ad == "Fatura Sil").FirstOrDefault();
                if (yeniFaturaSil == null)
                {
                    fr1.Ad = "Fatura Sil";
                    Ekle.Yetki(con, fr1);
                }
                var yeniUretimIslemleri = fr.Where(u => u.Ad == "Üretim İşlemleri").FirstOrDefault();
                if (yeniUretimIslemleri == null)
                {
                    fr1.Ad = "Üretim İşlemleri";
                    Ekle.Yetki(con, fr1);
                }
                // Sayım İşlemleri is the last of the fifteen names. A new permission needs a block
                // like this here, plus a property and a matching assignment in YetkiCek, or
                // YetkiCek will never read it.
                var yeniSayimIslemleri = fr.Where(u => u.Ad == "Sayım İşlemleri").FirstOrDefault();
                if (yeniSayimIslemleri == null)
                {
                    fr1.Ad = "Sayım İşlemleri";
                    Ekle.Yetki(con, fr1);
                }

                // Returns the list read before any insert, so names added in this call are not in
                // it. For a user with no rows, the first call returns an empty list, and the added
                // rows appear only when they are read again later.
                return fr;
            }
            catch (System.Exception ex)
            {
                // Logs through a connection obtained from LibdbHelper rather than through con,
                // then returns an empty list instead of throwing.
                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, "");
                return new System.Collections.Generic.List<frYetki>();
            }
        }
    }
}
