/*
 * Reads lists of users, frFis records, their frFisDetay lines, frOdeme payments, products,
 * categories and accounts from SQL Server through Dapper, mapping each result row onto the entity
 * type named in the call by column name. Every method is static and stateless and runs on a
 * SqlConnection the caller passes in. Queries take one of three forms: inline SQL whose values are
 * spliced in with string.Format and the Format helpers, stored procedures fed by anonymous
 * parameter objects, and one parameterized search (UrunAra). EkstreCariFis and Fis call FisDetay
 * once per returned fis to attach its lines, and UrunHareket derives a running stock figure from
 * the rows it reads. Each method catches every exception; most log it and return an empty list,
 * while Kullanici, Satici, Yetki and LogListe return null, so their callers must check for null.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Windows.Forms;


namespace Lib
{
    public class Liste
    {

        #region Genel

        /// <summary>
        /// Returns only users whose Aktif is 1. On failure it does not log; it sets
        /// Global.GirisHata to true and returns null, so a caller can tell a failed read (null plus
        /// the flag) from a table with no active users (empty list).
        /// </summary>
        public static List<frKullanici> Kullanici(SqlConnection con)
        {
            try
            {
                const string sql = @"select * from frKullanici Where Aktif=1";

                var data = con.Query<frKullanici>(sql).ToList();
                return data;
            }
            catch (Exception)
            {
                // Writing Global.GirisHata here is the only place this class touches state outside
                // its own method.
                Global.GirisHata = true;
                return null;
            }
        }

        /// <summary>
        /// Narrows the active users to those with Id above 1 and a positive PrimYuzde. For example,
        /// a user with Id 1 and PrimYuzde 5 is left out, and so is a user with Id 4 and PrimYuzde
        /// 0. Returns null rather than an empty list after logging a failure.
        /// </summary>
        public static List<frKullanici> Satici(SqlConnection con)
        {
            try
            {
                const string sql = @"select * from frKullanici Where Aktif=1 and Id>1 and PrimYuzde>0";

                var data = con.Query<frKullanici>(sql).ToList();
                return data;
            }
            catch (Exception ex)
            {
                // Logs through the connection that LibdbHelper.con() returns instead of con. The
                // reflection calls supply "Liste" as the class name and the current method's name,
                // here "Satici". Every catch block below follows this same pattern.
                LibdbHelper dbh = new LibdbHelper();
                Log.Yzdb(dbh.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return null;
            }

        }

        /// <summary>
        /// Lists frFis rows with Tip 9 and adds two computed columns: Tutar, the sum of
        /// Miktar*Fiyat over the fis's frFisDetay lines, and Kullanici, the Ad of the user in
        /// f.KullaniciId. For a fis with no lines the SQL sum is NULL, not 0.
        /// </summary>
        public static List<frFis> Beklet(SqlConnection con)
        {
            try
            {
                const string sql = @"select f.*,
                     (select sum(Miktar*Fiyat) from frFisDetay Where FisId=f.Id) as Tutar,
                     (select Ad from frKullanici Where Id= f.KullaniciId) as Kullanici
                     from frFis as f where Tip=9";

                var data = con.Query<frFis>(sql).ToList();
                return data;
            }
            catch (Exception ex)
            {
                LibdbHelper dbh = new LibdbHelper();
                Log.Yzdb(dbh.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return new List<frFis>();
            }

        }

        /// <summary>
        /// Picks one of several fixed queries over frFirma from Ulke and Tip; the Ulke comparison
        /// is exact and case-sensitive, so "tr" matches neither branch. For "Tr", Tip 2 returns
        /// rows already marked Kullanildi regardless of Aktif, and every other Tip returns unused
        /// active rows with the "33" Anahtar prefix. For "Az", Tip 1 and Tip 2 work the same way
        /// with the "20000" prefix.
        /// </summary>
        public static List<frTalvaDex> Firma(SqlConnection con,string Ulke,int Tip)
        {
            try
            {
                if (Ulke == "Tr")
                {
                    if (Tip == 1)
                    {
                        // The Format.Bit results are pasted into the SQL text as literals; they
                        // are not passed as parameters.
                        var sql = string.Format(@"select * from frFirma Where Anahtar Like '33%'and Kullanildi={0}and Aktif={1}", Format.Bit(false), Format.Bit(true));
                        var data = con.Query<frTalvaDex>(sql).ToList();
                        return data;
                    }
                    if (Tip == 2)
                    {
                        // No Aktif filter here, so used rows are returned whether active or not.
                        var sql = string.Format(@"select * from frFirma Where Anahtar Like '33%'and Kullanildi={0}", Format.Bit(true));
                        var data = con.Query<frTalvaDex>(sql).ToList();
                        return data;
                    }
                    else
                    {
                        var sql = string.Format(@"select * from frFirma Where Anahtar Like '33%'and Kullanildi={0}and Aktif={1}", Format.Bit(false), Format.Bit(true));
                        var data = con.Query<frTalvaDex>(sql).ToList();
                        return data;
                    }
                }
                if (Ulke == "Az")
                {
                    if (Tip == 1)
                    {
                        var sql = string.Format(@"select * from frFirma Where Anahtar Like '20000%'and Kullanildi={0}and Aktif={1}", Format.Bit(false), Format.Bit(true));
                        var data = con.Query<frTalvaDex>(sql).ToList();
                        return data;
                    }
                    if (Tip == 2)
                    {
                        var sql = string.Format(@"select * from frFirma Where Anahtar Like '20000%'and Kullanildi={0}", Format.Bit(true));
                        var data = con.Query<frTalvaDex>(sql).ToList();
                        return data;
                    }
                    else
                    {
                        // This fallback for "Az" matches the shorter "20" prefix. A key starting
                        // "2012" therefore appears when Tip is 3 but not when Tip is 1.
                        var sql = string.Format(@"select * from frFirma Where Anahtar Like '20%'and Kullanildi={0}and Aktif={1}", Format.Bit(false), Format.Bit(true));
                        var data = con.Query<frTalvaDex>(sql).ToList();
                        return data;
                    }
                }

                // Reached when Ulke is neither "Tr" nor "Az", including null, and yields an empty
                // list without querying.
                return new List<frTalvaDex>();
            }
            catch (Exception ex)
            {
                LibdbHelper dbh = new LibdbHelper();
                Log.Yzdb(dbh.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return new List<frTalvaDex>();
            }

        }

        /// <summary>
        /// The inner derived table takes every frFisDetay line for the seller and looks up its fis
        /// Tip and Tarih, the cari name, the product name and the seller name. The outer WHERE then
        /// keeps Tip 1 lines with a product (UrunId &gt; 0) whose fis date lies inclusively between
        /// the two Format.Trh values. Tutar matches on the line's own Id, so it equals that line's
        /// Miktar*Fiyat: Miktar 3 at Fiyat 2.50 gives 7.50.
        /// </summary>
        public static List<frFisDetay> BonusFaizi(SqlConnection con,DateTime BasTarih,DateTime BitTarih,int SaticiId)
        {
            try
            {
                var sql = string.Format(
                    @"select T.Tip, T.CariAd, T.Tarih, T.FisId, T.UrunId, T.Fiyat, T.Miktar,t.Tutar,t.UrunAd,T.Satici,T.CariId from (
                            select fd.FisId, fd.CariId, fd.UrunId, fd.Fiyat, fd.Miktar,
                            (select Tip from frFis Where Id=fd.FisId)as Tip,
                            (select Ad from frCari Where Id=fd.CariId)as CariAd,
                            (select Tarih from frFis Where Id=fd.FisId)as Tarih,
                            (select Ad from frUrun Where Id=fd.UrunId)as UrunAd ,
                            (select sum (Miktar*Fiyat) from frFisDetay Where Id=fd.Id) as Tutar,
                            (select Ad from frKullanici Where Id=fd.SaticiId)as Satici
                            from frFisDetay fd Where SaticiId={0}
                            ) as T where T.Tip = 1 and UrunId >0 and t.Tarih>={1} and t.Tarih <={2}",SaticiId,Format.Trh(BasTarih,true),Format.Trh(BitTarih,true));

                var data = con.Query<frFisDetay>(sql).ToList();
                return data;
            }
            catch (Exception ex)
            {
                LibdbHelper dbh = new LibdbHelper();
                Log.Yzdb(dbh.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return new List<frFisDetay>();
            }

        }


        /// <summary>
        /// Returns every frYetki row for the user with no Aktif filter. An empty list means no rows
        /// were found, while null means the query failed.
        /// </summary>
        public static List<frYetki> Yetki(SqlConnection con, int KullaniciId)
        {
            try
            {
                string sql = string.Format(@"select * from frYetki Where KullaniciId={0}", KullaniciId);

                var data = con.Query<frYetki>(sql).ToList();
                return data;
            }
            catch (Exception ex)
            {
                LibdbHelper dbh = new LibdbHelper();
                Log.Yzdb(dbh.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return null;
            }

        }

        /// <summary>
        /// Same shape as Beklet, with the same Tutar and Kullanici columns, but it selects fis
        /// whose Aktif matches Format.Bit(false) and orders them by Id from newest to oldest.
        /// </summary>
        public static List<frFis> Silinen(SqlConnection con)
        {
            try
            {
                string sql = string.Format(@"select f.*,
                     (select sum(Miktar*Fiyat) from frFisDetay Where FisId=f.Id) as Tutar,
                     (select Ad from frKullanici Where Id= f.KullaniciId) as Kullanici
                     from frFis as f where Aktif={0}order by Id desc",Format.Bit(false));

                var data = con.Query<frFis>(sql).ToList();
                return data;
            }
            catch (Exception ex)
            {
                LibdbHelper dbh = new LibdbHelper();
                Log.Yzdb(dbh.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return new List<frFis>();
            }

        }

        public static List<frGorev> Gorev(SqlConnection con,int FirmaId)
        {
            try
            {
                var Parametre = new { FirmaId };
                var data = con.Query<frGorev>("sp_ListGorev", Parametre, commandTimeout: int.MaxValue, commandType: CommandType.StoredProcedure).ToList();
                return data;
            }
            catch (Exception ex)
            {
                LibdbHelper dbh = new LibdbHelper();
                Log.Yzdb(dbh.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return new List<frGorev>();
            }

        }
        #endregion

        #region Kategori
        /// <summary>
        /// Returns categories whose Aktif equals the given flag. The overload below that takes only
        /// the connection runs an entirely different query.
        /// </summary>
        public static List<frKategori> Kategori(SqlConnection con, bool aktif)
        {
            try
            {
                string strSQL = String.Format(@"select * from frKategori where Aktif = {0}", Format.Bit(aktif));

                var data = con.Query<frKategori>(strSQL).ToList();
                return data;
            }
            catch (Exception ex)
            {
                LibdbHelper dbh = new LibdbHelper();
                Log.Yzdb(dbh.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return new List<frKategori>();
            }

        }

        /// <summary>
        /// Returns every frKategori row, active or not.
        /// </summary>
        public static List<frKategori> KategoriTumu(SqlConnection con, bool aktif = true)
        {
            try
            {
                string strSQL = @"select * from frKategori";

                var data = con.Query<frKategori>(strSQL).ToList();
                return data;
            }
            catch (Exception ex)
            {
                LibdbHelper dbh = new LibdbHelper();
                Log.Yzdb(dbh.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return new List<frKategori>();
            }

        }

        /// <summary>
        /// Matches Ad exactly rather than partially, so a search for "ABC" does not return a row
        /// named "ABC Ltd". The text from Format.Str is inserted directly into the SQL.
        /// </summary>
        public static List<frCari> CariAra(SqlConnection con, string CariAd)
        {
            try
            {
                string strSQL = String.Format(@"select * from frCari where Ad = {0}", Format.Str(CariAd));

                var data = con.Query<frCari>(strSQL).ToList();
                return data;
            }
            catch (Exception ex)
            {
                LibdbHelper dbh = new LibdbHelper();
                Log.Yzdb(dbh.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return new List<frCari>();
            }

        }

        /// <summary>
        /// Returns every product in the category, inactive ones included. A non-empty result shows
        /// that some product still references KategoriId.
        /// </summary>
        public static List<frUrun> KategoriKontrol(SqlConnection con, int KategoriId)
        {
            try
            {
                string strSQL = String.Format(@"select * from frUrun where KategoriId = {0}", KategoriId);

                var data = con.Query<frUrun>(strSQL).ToList();
                return data;
            }
            catch (Exception ex)
            {
                LibdbHelper dbh = new LibdbHelper();
                Log.Yzdb(dbh.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return new List<frUrun>();
            }

        }
        #endregion      


        #region Pos

        /// <summary>
        /// The inner join keeps only active categories that contain at least one active product
        /// with Dokunmatik set. GROUP BY collapses the many joined product rows, so each category
        /// appears once. Results are ordered by SiraNo, with Id breaking ties.
        /// </summary>
        public static List<frKategori> Kategori(SqlConnection con)
        {
            try
            {

                string sql = @"select
                                    k.*
                                    from frKategori k
                                    inner join frUrun u on u.KategoriId = k.Id
                                    where k.Aktif = 1 and u.Dokunmatik=1 and u.Aktif=1
                                    group by k.Ad, k.Id,k.SiraNo, k.Aktif
                                    order by SiraNo,Id";

                var data = con.Query<frKategori>(sql).ToList();
                return data;
            }
            catch (Exception ex)
            {
                LibdbHelper dbh = new LibdbHelper();
                Log.Yzdb(dbh.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return new List<frKategori>();
            }
        }

        /// <summary>
        /// Because both joins are inner joins, log rows whose product or user is missing from
        /// frUrun or frKullanici are dropped. Rows come newest first by Id.
        /// </summary>
        public static List<frSatisLog> SatisLog(SqlConnection con)
        {
            try
            {
                string sql = @"select
                    k.Id,
                    kl.Ad as Kullanici,
                    u.Ad as Urun,
                    k.Tarih,
                    k.Aciklama,
                    k.EskiMiktar,
                    k.YeniMiktar
                    from frSatisLog k
                    inner join frUrun u on u.Id = k.UrunId
                    inner join frKullanici kl on kl.Id =k.KullaniciId
                    order by Id desc";

                var data = con.Query<frSatisLog>(sql).ToList();
                return data;
            }
            catch (Exception ex)
            {
                LibdbHelper dbh = new LibdbHelper();
                Log.Yzdb(dbh.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return new List<frSatisLog>();
            }

        }

        /// <summary>
        /// Returns frLog rows with Gon equal to 0. It returns null, not an empty list, when the
        /// query fails.
        /// </summary>
        public static List<frLog> LogListe(SqlConnection con)
        {
            try
            {
                const string sql = @"select * from frLog Where Gon=0";

                var data = con.Query<frLog>(sql).ToList();
                return data;
            }
            catch (Exception ex)
            {
                LibdbHelper dbh = new LibdbHelper();
                Log.Yzdb(dbh.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return null;
            }

        }

        /// <summary>
        /// Builds the WHERE from two pieces. The status piece is always present and picks active
        /// (Aktif true) or inactive products. The category piece is added only when KategoriId is
        /// above 0. For example, Urunler(con, 0, false) lists every inactive product in every
        /// category, sorted by Ad.
        /// </summary>
        public static List<frUrun> Urunler(SqlConnection con, int KategoriId, bool Aktif)
        {
            try
            {
                string sqlKategori = "";
                string SqlDurum = "Where u.Aktif=1";

                if (!Aktif) { SqlDurum = "Where u.Aktif=0"; }
                if (KategoriId > 0)
                {
                    // This piece is appended right after the status clause, so the status clause
                    // must stay first because it opens the WHERE.
                    sqlKategori = string.Format(@"and u.KategoriId={0}", KategoriId);
                }

                string sql = string.Format(
                    @"select u.*,
                            k.Ad as Kategori
                            from frUrun u
                            left join frKategori k on k.Id=u.KategoriId
                            {0}{1}
                            order by u.Ad", SqlDurum, sqlKategori);

                var data = con.Query<frUrun>(sql).ToList();
                return data;
            }
            catch (Exception ex)
            {
                LibdbHelper dbh = new LibdbHelper();
                Log.Yzdb(dbh.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return new List<frUrun>();
            }

        }

        public static List<frUrun> UrunlerStok(SqlConnection con, bool SadeceStoklular = false)
        {
            try
            {
                // The procedure receives the value that Format.Bit returns, not the raw bool.
                var parametre = new { SadeceStoklular = Format.Bit(SadeceStoklular) };  
                var data = con.Query<frUrun>("sp_UrunStok", parametre,commandTimeout: int.MaxValue,commandType: CommandType.StoredProcedure).ToList();
                return data;
            }
            catch (Exception ex)
            {
                LibdbHelper dbh = new LibdbHelper();
                Log.Yzdb(dbh.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return new List<frUrun>();
            }

        }

        public static List<frUrun> UrunlerMinimal(SqlConnection con)
        {
            try
            {
                // Calls sp_ListMinial with no parameters; its result columns map onto frUrun by
                // name.
                var data = con.Query<frUrun>("sp_ListMinial", commandTimeout: int.MaxValue, commandType: CommandType.StoredProcedure).ToList();
                return data;
            }
            catch (Exception ex)
            {
                LibdbHelper dbh = new LibdbHelper();
                Log.Yzdb(dbh.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return new List<frUrun>();
            }

        }

        public static List<frUrun> UrunlerButon(SqlConnection con,int kategoriId)
        {
            try
            {
                // The property name makes the procedure parameter @kategoriId.
                var Parametre = new { kategoriId };  
                var data = con.Query<frUrun>("sp_ListUrunButon",Parametre, commandTimeout: int.MaxValue, commandType: CommandType.StoredProcedure).ToList();
                return data;
            }
            catch (Exception ex)
            {
                LibdbHelper dbh = new LibdbHelper();
                Log.Yzdb(dbh.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return new List<frUrun>();
            }

        }

        /// <summary>
        /// This is the one inline query here that binds its input as a parameter. It does a
        /// substring match on the product name or barcode, limited to active products, and isnull
        /// turns a missing category name into an empty string.
        /// </summary>
        public static List<frUrun> UrunAra(SqlConnection con, string kelime)
        {
            try
            {
                string sql = @"select u.*, isnull((k.Ad),'') as Kategori from frUrun u
                              left join frKategori k on k.Id = u.KategoriId
                                where (u.Ad like '%' + @kelime + '%' or u.Barkod like '%' + @kelime + '%') and u.Aktif = 1";

                // A null kelime becomes "", which makes the pattern '%%'. That pattern matches
                // every active product whose Ad or Barkod is not null.
                var data = con.Query<frUrun>(sql, new { kelime = kelime ?? "" }).ToList();
                return data;
            }
            catch (Exception ex)
            {
                LibdbHelper dbh = new LibdbHelper();
                Log.Yzdb(dbh.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return new List<frUrun>();
            }

        }
        #endregion

        #region Fis

        public static List<frFis> EkstreCariFis(SqlConnection con,int CariId)
        {
            try
            {
                var sql = string.Format(
                    @"
                            select f.*,
                            (select sum(Miktar*Fiyat) from frFisDetay Where FisId=f.Id and Aktif=1 and f.Tip in(1,4,5))as Borc,
                            (select sum(Miktar*Fiyat) from frFisDetay Where FisId=f.Id and Aktif=1 and f.Tip in(3,6))as Alacak,
                            c.Ad
                            from frFis f  
                            left join frCari c on c.Id=f.CariId
                            Where f.CariId={0} and f.Aktif=1 and f.Tip!=10 order by Tarih
                            ", CariId);

                // ToList reads all the fis rows first, which closes the reader before the per-fis
                // FisDetay queries run on the same connection.
                var data = con.Query<frFis>(sql).ToList();

                foreach (var item in data)
                {
                    // With SadeceAktif false the attached lines include inactive ones, even though
                    // Borc and Alacak count only lines with Aktif=1. If FisDetay fails it returns
                    // an empty list, and that fis is simply left without lines.
                    var det = FisDetay(con, item.Id, 0,false);
                    if (det != null)
                    {
                        if (det.Count>0)
                        {
                            // Detaylar is created only when there is at least one line, so a fis
                            // with no lines keeps whatever value the mapping gave it.
                            if (item.Detaylar == null) item.Detaylar = new List<frFisDetay>();
                            item.Detaylar.AddRange(det);
                        }
                    }

                 
                }

                return data;
            }
            catch (Exception ex)
            {
                LibdbHelper dbh = new LibdbHelper();
                Log.Yzdb(dbh.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return new List<frFis>();
            }
        }

        public static List<frFisDetay> Kasa(SqlConnection con, DateTime BasTarih, DateTime BitTarih)
        {
            try
            {
                // Unlike the inline queries, the dates go to the procedure as typed DateTime
                // parameters rather than as Format.Trh text.
                var Parametre = new { BasTarih, BitTarih };
                var data = con.Query<frFisDetay>("sp_ListKasa", Parametre, commandTimeout: int.MaxValue, commandType: CommandType.StoredProcedure).ToList();
                return data;
            }
            catch (Exception ex)
            {
                LibdbHelper dbh = new LibdbHelper();
                Log.Yzdb(dbh.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return new List<frFisDetay>();
            }

        }

        /// <summary>
        /// Reads every active line for the product, leaving out Tip 10 fis, in ascending fis date
        /// order. It then walks the rows once to fill the display fields and a running stock
        /// balance.
        /// </summary>
        public static List<frFisDetay> UrunHareket(SqlConnection con, int UrunId)
        {
            try
            {
                var sql = string.Format(@"select fd.*,
                                u.ad as UrunAd,
								f.Tip as Tip,
							    (select sum (Miktar*Fiyat) from frFisDetay Where Id=fd.Id)as Tutar,
							    f.Tarih as Tarih,
								c.Ad as CariAd
								from frFisDetay fd
								left join frUrun u on u.Id=fd.UrunId
								inner join frFis f on f.Id=fd.FisId
								left join frCari c on c.Id=fd.CariId
							    Where fd.Aktif=1 and f.Tip!=10 and fd.UrunId={0}
							    order by f.Tarih asc",UrunId);

                var data = con.Query<frFisDetay>(sql).ToList();

                // Holds the stock balance carried from one row to the next.
                decimal sayac;
                sayac = 0;
                foreach (var item in data)
                {
                    // A line with no cari is labelled as a retail sale (Tip 1) or a retail return
                    // (Tip 7). For other Tips CariAd stays null.
                    if (item.CariAd == null && item.Tip == 1)
                    {
                        item.CariAd = "Perakende Satış";
                    }
                    if (item.CariAd == null && item.Tip == 7)
                    {
                        item.CariAd = "Perakende İade";
                    }

                    // Hour and minute are not zero-padded here, so 09:05 becomes "9:5"; Fis pads
                    // them.
                    item.Saat = item.Tarih.Hour + ":" + item.Tarih.Minute;
                    // The formatted price and total are set only for positive values; zero or
                    // negative amounts leave them unset.
                    if (item.Fiyat > 0) { item.StrFiyat = item.Fiyat.ToString("n2"); }
                    if (item.Tutar > 0) { item.strTutar = item.Tutar.ToString("n2"); }

                    // Tips 1 and 4 subtract Miktar from the balance, and Tips 2, 3 and 7 add it.
                    // Tip 8 is a count that replaces the balance outright. Any other Tip leaves
                    // both the balance and IslemTipi unchanged. Example: Tip 3 ×10, Tip 1 ×4, Tip
                    // 8 ×20, Tip 1 ×2 gives Stok 10, 6, 20, 18.
                    switch (item.Tip)
                    {
                        case 1: 
                            item.IslemTipi = "Ürün Satışı";
                            item.SafDeger = -1;
                            sayac = sayac - item.Miktar;
                            break;
                        case 2:
                            item.IslemTipi = "Üretim";
                            item.SafDeger = 1;
                            sayac = sayac + item.Miktar;
                            break;
                        case 3:
                            item.IslemTipi = "Fatura Girişi ";
                            item.SafDeger = 1;
                            sayac = sayac + item.Miktar;
                            break;
                        case 4:
                            item.IslemTipi = "Fatura Çıkışı";
                            item.SafDeger = -1;
                            sayac = sayac - item.Miktar;
                            break;
                        case 7:
                            item.IslemTipi = "İade Alımı";
                            item.SafDeger = 1;
                            sayac = sayac + item.Miktar;
                            break;
                        case 8:
                            item.IslemTipi = "Sayım";
                            // A count resets the balance instead of adjusting it, so every row
                            // before it stops affecting later Stok values.
                            sayac = item.Miktar;
                            break;
                        default:
                            break;
                    }

                    // Each row carries the balance as it stands after that row. This depends on
                    // the ascending date order, and rows with the same Tarih come in whatever
                    // order SQL Server returns them.
                    item.Stok = sayac;
                }

                return data;
            }
            catch (Exception ex)
            {
                LibdbHelper dbh = new LibdbHelper();
                Log.Yzdb(dbh.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return new List<frFisDetay>();
            }
        }

        public static List<UrunSatisGroup> UrunSatisGroup(SqlConnection con, DateTime BasTarih, DateTime BitTarih,int KasiyerId)
        {
            try
            {
                const string sql = @"sp_SatisListGroup";
                // The property names become the parameters @BasTarih, @BitTarih and @KasiyerId of
                // sp_SatisListGroup.
                var Parametre = new { BasTarih, BitTarih, KasiyerId };
                var data = con.Query<UrunSatisGroup>(sql,Parametre, commandTimeout: int.MaxValue, commandType: CommandType.StoredProcedure).ToList();
                return data;
            }
            catch (Exception ex)
            {
                LibdbHelper dbh = new LibdbHelper();
                Log.Yzdb(dbh.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return new List<UrunSatisGroup>();
            }

        }

        public static List<frCari> Cari(SqlConnection con, int CariId = 0)
        {
            try
            {
                // CariId defaults to 0 and is always passed to the procedure; how sp_ListCari
                // handles 0 is decided by the procedure.
                var Parametre = new { CariId };
                var data = con.Query<frCari>("sp_ListCari", Parametre, commandTimeout: int.MaxValue, commandType: CommandType.StoredProcedure).ToList();
                return data;
            }
            catch (Exception ex)
            {
                LibdbHelper dbh = new LibdbHelper();
                Log.Yzdb(dbh.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return new List<frCari>();
            }

        }

        /// <summary>
        /// Assembles the WHERE from optional pieces placed after f.Aktif=1. Tarihli adds an
        /// inclusive date range, a Tip above 0 adds a Tip filter (0 means every Tip), and
        /// TarihTersSirala switches to descending order. The inner join on frKullanici drops any
        /// fis whose user is missing, while the left join keeps fis that have no cari. When Detay
        /// is true, each fis also gets its lines.
        /// </summary>
        public static List<frFis> Fis(SqlConnection con, bool Tarihli,DateTime BasTarih,DateTime BitTarih,int Tip,bool TarihTersSirala,bool Detay)
        {
            try
            {
                string sqlTarih = "";
                string SqlTip = "";
                string SqlSira = "order by f.Tarih asc";

                if (Tarihli)
                {
                    sqlTarih = string.Format(@"and f.Tarih >={0}  and f.Tarih <= {1}", Format.Trh(BasTarih, true), Format.Trh(BitTarih, true));   
                }
                if (Tip>0)
                {
                    SqlTip = string.Format(@"and f.Tip={0}", Tip);
                }
                if (TarihTersSirala)
                {
                    SqlSira = "order by f.Tarih desc";
                }

                
                var sql = string.Format(
                    @"select f.*,
                                c.Ad as Cari,
                                k.ad as Kullanici,
                                (select sum(Miktar*Fiyat) from frFisDetay Where FisId=f.Id) as Tutar
                                from frFis f 
                                left join frCari c on c.Id=f.CariId
                                inner join frKullanici k on k.Id=f.KullaniciId
                                Where f.Aktif=1 {0} {1}
                                {2} ", sqlTarih,SqlTip,SqlSira);

                var data = con.Query<frFis>(sql).ToList();

                foreach (var item in data)
                {

                    // Pads hours and minutes to two digits: 9:05 becomes "09:05", and 14:30 stays
                    // as it is.
                    string s1 = item.Tarih.Hour.ToString();
                    string s2 = item.Tarih.Minute.ToString(); 
                    if (s1.Length==1)
                    {
                        s1 = "0" + s1;
                    }
                    if (s2.Length == 1)
                    {
                        s2 = "0" + s2;
                    }

                    item.Saat = s1 +":" +  s2;

                    // A fis with CariId 0 has no cari to join, so the null Cari name is replaced
                    // with "Perakende".
                    if (item.CariId==0)
                    {
                        item.Cari = "Perakende";
                    }

                    if (Detay)
                    {
                        // One extra query per fis runs, but only when Detay is true. As in
                        // EkstreCariFis, inactive lines are included.
                        var det = FisDetay(con, item.Id, 0,false);
                        if (det != null )
                        {
                            if (det.Count > 0)
                            {
                                if (item.Detaylar == null) item.Detaylar = new List<frFisDetay>();
                                item.Detaylar.AddRange(det);
                            }
                        }

                    }


                }

                return data;
            }
            catch (Exception ex)
            {
                LibdbHelper dbh = new LibdbHelper();
                Log.Yzdb(dbh.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return new List<frFis>();
            }
        }

        /// <summary>
        /// FisId above 0 restricts the result to that fis's lines. Otherwise it returns the lines
        /// of every fis except Tip 10. CariId above 0 filters on the fis's cari, f.CariId, and
        /// SadeceAktif keeps only lines with Aktif=1. Example: FisDetay(con, 0, 7) returns the
        /// active lines of every non-Tip-10 fis for cari 7.
        /// </summary>
        public static List<frFisDetay> FisDetay(SqlConnection con, int FisId,int CariId = 0,bool SadeceAktif = true)
        {
            try
            {
                string sqlFis = "";
                string sqlAktif = "";
                string SqlCariId = "";

                if (FisId>0)
                {
                    sqlFis = string.Format(@" Where FisId={0}", FisId);
                }
                else
                {
                    // sqlFis is never empty, so the " and ..." pieces added below always follow a
                    // WHERE.
                    sqlFis = " Where f.Tip!=10";
                }

                if (SadeceAktif)
                {
                    sqlAktif = " and fd.Aktif=1";
                }
                if (CariId>0)
                {
                    SqlCariId = string.Format(@" and f.CariId={0}",CariId);
                }

                var sql = string.Format(
                    @"select fd.*,
                                u.ad as UrunAd,
                                f.Tip as Tip,
                                u.AlisFiyat as AlisFiyat,
                                (select sum (Miktar*Fiyat) from frFisDetay Where Id=fd.Id)as Tutar,
                                f.Tarih as Tarih,
								k.Id as KullaniciId
                                from frFisDetay fd
                                left join frUrun u on u.Id=fd.UrunId
                                inner join frFis f on f.Id=fd.FisId
								left join frKullanici k on k.Id=f.KullaniciId
                                {0}{1}{2}" , sqlFis,SqlCariId, sqlAktif);
                var data = con.Query<frFisDetay>(sql).ToList();
                return data;
            }
            catch (Exception ex)
            {
                LibdbHelper dbh = new LibdbHelper();
                Log.Yzdb(dbh.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return new List<frFisDetay>();
            }

        }

        /// <summary>
        /// The WHERE keyword must appear exactly once, so it comes from whichever condition appears
        /// first. With FisId 5 and SadeceAktif true the filter is "Where o.FisId=5 and o.Aktif=1".
        /// With FisId 0 and SadeceAktif true it is "Where o.Aktif=1". With FisId 0 and SadeceAktif
        /// false there is no filter, and every payment is returned. The inner join drops payments
        /// whose fis does not exist.
        /// </summary>
        public static List<frOdeme> Odeme(SqlConnection con, int FisId, bool SadeceAktif)
        {
            try
            {
                string sqlFis = "";
                string sqlAktif = "";

                if (FisId>0)
                {
                    sqlFis = string.Format(@" Where o.FisId={0} ", FisId);
                }

                if (SadeceAktif)
                {
                    if (FisId>0)
                    {
                        sqlAktif = " and o.Aktif=1 ";
                    }
                    else
                    {
                        sqlAktif = " Where o.Aktif=1";
                    }
                }

                var sql = string.Format(@"select o.*,
                            f.Tarih as Tarih,
                            f.Tip as Tip,
                            k.Id as KullaniciId
                            from frOdeme o
                            inner join frFis f on f.Id=o.FisId
                            left join frKullanici k on k.Id=f.KullaniciId
                          {0}{1}", sqlFis, sqlAktif);

                var data = con.Query<frOdeme>(sql).ToList();
                return data;
            }
            catch (Exception ex)
            {
                LibdbHelper dbh = new LibdbHelper();
                Log.Yzdb(dbh.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return new List<frOdeme>();
            }

        }

        public static List<frFis> SunucuFis(SqlConnection con,DateTime bas)
        {
            try
            {
                // Returns plain frFis rows dated on or after bas that are either inactive or have
                // a cari. No totals or lines are attached.
                var sql = string.Format(@"select * from frFis Where (Aktif=0 or CariId>0) and Tarih >={0}" ,Format.Trh(bas, true));

                var data = con.Query<frFis>(sql).ToList();
                return data;
            }
            catch (Exception ex)
            {
                LibdbHelper dbh = new LibdbHelper();
                Log.Yzdb(dbh.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return new List<frFis>();
            }

        }

        public static List<frFisDetay> FisDetayPasif(SqlConnection con,DateTime bas)
        {
            try
            {
                // Returns the lines of inactive fis dated from bas onward, whatever each line's
                // own Aktif value.
                var sql = string.Format(@"select fd.*,
                                 f.Id as FisId,
						 	   	 u.Ad as UrunAd,
                                 f.Tarih as Tarih
                                 from  frFisDetay fd
                                 inner join frFis f on f.Id=fd.FisId
							     left join frUrun u on u.Id=fd.UrunId
                                 Where f.Aktif=0 and f.Tarih >={0}",Format.Trh(bas,true));

                var data = con.Query<frFisDetay>(sql).ToList();
                return data;
            }
            catch (Exception ex)
            {
                LibdbHelper dbh = new LibdbHelper();
                Log.Yzdb(dbh.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return new List<frFisDetay>();
            }

        }

        public static List<frOdeme> OdemePasif(SqlConnection con, DateTime bas)
        {
            try
            {
                // The payment-side counterpart of FisDetayPasif: it returns payments belonging to
                // inactive fis dated on or after bas.
                var sql = string.Format(@"select o.*,
                             f.Id as FisId,
                             f.Tarih as Tarih
                             from  frOdeme o
                             inner join frFis f on f.Id=o.FisId
                             Where f.Aktif=0 and f.Tarih >={0}", Format.Trh(bas, true));


                var data = con.Query<frOdeme>(sql).ToList();
                return data;
            }
            catch (Exception ex)
            {
                LibdbHelper dbh = new LibdbHelper();
                Log.Yzdb(dbh.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return new List<frOdeme>();
            }

        }

        public static List<frFis> Fatura(SqlConnection con)
        {
            try
            {
                // Calls sp_ListFatura with no parameters and maps its rows onto frFis.
                var data = con.Query<frFis>("sp_ListFatura", commandTimeout: int.MaxValue, commandType: CommandType.StoredProcedure).ToList();
                return data;
            }
            catch (Exception ex)
            {
                LibdbHelper dbh = new LibdbHelper();
                Log.Yzdb(dbh.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return new List<frFis>();
            }

        }

        #endregion

        #region Enderpos

        public static List<frUrun> EnderposUrun(SqlConnection con)
        {
            try
            {
                // Returns one row per frBarkod row, so a product with three barcodes appears three
                // times. Columns from frUrun are renamed to fit frUrun properties: UrunAdi becomes
                // Ad, Pos becomes Dokunmatik and TezgahFiyat becomes SatisFiyat. The b.* columns
                // map onto frUrun by their own names.
                var sql = @"select b.*,
                            f.UrunAdi as Ad,
                            f.KategoriId,
                            f.Pos as Dokunmatik,
                            F.TezgahFiyat as SatisFiyat
                             from frBarkod b
                             inner join frUrun f on f.Id=b.UrunId";

                var data = con.Query<frUrun>(sql).ToList();
                return data;
            }
            catch (Exception ex)
            {
                LibdbHelper dbh = new LibdbHelper();
                Log.Yzdb(dbh.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return new List<frUrun>();
            }

        }
        #endregion
    }
}
