/*
 * Looks up single records and a few derived values through the caller's SqlConnection, with Dapper
 * mapping each row onto an fr type and keeping only the first row returned. Every method wraps its
 * work in try/catch and returns a fallback instead of throwing: null, "", 0, 1 or 30 depending on
 * the method. All methods except OdemeTipi first log the exception through Log.Yzdb on a separate
 * LibdbHelper connection. ZRapor combines three Liste queries and filters them in memory to build
 * a report. The only shared state written here is Global.GirisHata, set when the password lookup
 * fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Reflection;
using Dapper;

namespace Lib
{
    public class Bilgi
    {
        /// <summary>
        /// Reads the first frOdeme row for the receipt. When no row exists, obj is null and reading
        /// OdemeTipiId throws, which the catch turns into 0 without logging, so 0 covers both "no
        /// payment" and "query failed".
        /// </summary>
        public static int OdemeTipi(SqlConnection con, int FisId)
        {
            try
            {               
                string Sql = String.Format("select * from frOdeme Where FisId = {0}", FisId);

                frOdeme obj = con.Query<frOdeme>(Sql).FirstOrDefault();

                return obj.OdemeTipiId;
            }
            catch (Exception)
            {
                return 0;                
            }
        }

        /// <summary>
        /// Finds the frFirma row whose Anahtar matches, as a parameterised query mapped onto
        /// frTalvaDex; null means no match or an error.
        /// </summary>
        public static frTalvaDex Lisans(SqlConnection con, string Anahtar)
        {
            try
            {
                string Sql = "select * from frFirma where Anahtar = @Anahtar";
                
                frTalvaDex obj = con.Query<frTalvaDex>(Sql, new { Anahtar = Anahtar }).FirstOrDefault();

                return obj;
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                // The error is logged on a fresh connection rather than con, with the class and
                // method names taken by reflection; the same pattern ends every method below
                // except OdemeTipi.
                Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, "");
                return null;
            }
        }

        public static frTalvaDex Firma(SqlConnection con, int FirmaId)
        {
            try
            {
                string Sql = String.Format("select * from frFirma where Id = {0}", FirmaId);

                frTalvaDex obj = con.Query<frTalvaDex>(Sql).FirstOrDefault();

                return obj;
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, "");
                return null;
            }
        }

        public static frKategori Kategori(SqlConnection con, int KategoriId)
        {
            try
            {
                string Sql = String.Format("select * from frKategori where Id = {0}", KategoriId);

                frKategori obj = con.Query<frKategori>(Sql).FirstOrDefault();

                return obj;
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, "");
                return null;
            }
        }


        /// <summary>
        /// Derives the next barcode by taking the largest Barkod with the chosen prefix and adding
        /// 10, for example 220000000021 becomes 220000000031.
        /// </summary>
        public static string MaxBarkod(SqlConnection con, bool plu)
        {
            try
            {
                String onEk = plu ? "220000" : "2000000";

                string Sql = String.Format("select max(Barkod) from frUrun Where Barkod Like '{0}%'",onEk);

                string obj = con.Query<string>(Sql).FirstOrDefault();

                // Convert.ToDecimal on a null string gives 0, so an empty match leaves bas at
                // exactly 10. A non-numeric Barkod throws here, and the method then returns "".
                decimal bas = Convert.ToDecimal(obj) + 10;

                // Reached only when no barcode matched (or the maximum was 0), so numbering starts
                // from a fixed seed per prefix instead of returning "10".
                if (bas == 10)
                {
                    if (plu)
                        bas = 220000000011;
                    else
                        bas = 200000000011;
                }

                return bas.ToString();
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, "");
                return "";
            }
        }


        /// <summary>
        /// Next PLU number is the highest PluNo plus one, for example 41 gives 42; an error returns
        /// 1.
        /// </summary>
        public static int PluGetir(SqlConnection con)
        {
            try
            {
                string Sql = "select max(PluNo) from frUrun";

                int obj = con.Query<int>(Sql).FirstOrDefault();

                return obj + 1;
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, "");
                return 1;
            }
        }

        public static frKullanici Kullanici(SqlConnection con, int Id)
        {
            try
            {
                string Sql = String.Format("select * from frKullanici where Id = {0}", Id);

                frKullanici obj = con.Query<frKullanici>(Sql).FirstOrDefault();

                return obj;
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, "");
                return null;
            }
        }

        /// <summary>
        /// Reads Ver from whichever frKullanici row the database returns first; an empty table
        /// leaves obj null, and the catch logs and returns 30.
        /// </summary>
        public static int Versiyon(SqlConnection con)
        {
            try
            {
                string Sql = "select * from frKullanici";

                frKullanici obj = con.Query<frKullanici>(Sql).FirstOrDefault();

                return obj.Ver;
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, "");
                return 30;
            }
        }

        /// <summary>
        /// Returns all permission rows for the user; an empty list means none, while null means the
        /// query failed.
        /// </summary>
        public static List<frYetki> Yetki(SqlConnection con, int kullaniciId)
        {
            try
            {
                string Sql = String.Format("select * from frYetkiA where KullaniciId = {0}", kullaniciId);

                List<frYetki> list = con.Query<frYetki>(Sql).ToList();

                return list;
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, "");
                return null;
            }
        }

        /// <summary>
        /// Matches an active user by password alone and takes the first row if several share it. On
        /// error it sets Global.GirisHata before logging, which is the only way a caller can tell a
        /// failure from "no such user", since both return null.
        /// </summary>
        public static frKullanici Kullanici(SqlConnection con, string parola)
        {
            try
            {
                string Sql = "select * from frKullanici where Aktif = 1 and Parola = @Parola";

                frKullanici obj = con.Query<frKullanici>(Sql, new { Parola = parola }).FirstOrDefault();

                return obj;
            }
            catch (Exception ex)
            {
                Global.GirisHata = true;

                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, "");
                return null;
            }
        }

        /// <summary>
        /// Company login against frFirma by user name and password. On a match it also fills two
        /// display fields derived from SonAktarim: a "dd.MM.yyyy HH:mm" string and the text
        /// returned by Genel.azposSonGuncelleme.
        /// </summary>
        public static frTalvaDex Giris(SqlConnection con, string KullaniciAdi, string Sifre)
        {
            try
            {
                string Sql = "select * from frFirma Where KullaniciAdi= @KullaniciAdi and Sifre = @Sifre";
                
                frTalvaDex obj = con.Query<frTalvaDex>(Sql, new { KullaniciAdi = KullaniciAdi, Sifre = Sifre }).FirstOrDefault();
                
                if (obj != null)
                {
                    obj.strSonGuncelleme = obj.SonAktarim.ToString("dd.MM.yyyy HH:mm");
                    obj.strSonGuncellemeFark = Genel.azposSonGuncelleme(obj.SonAktarim);
                }

                return obj;
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, "");
                return null;
            }
        }

        /// <summary>
        /// Runs the stored procedure sp_KategoriBul with the name; int.MaxValue seconds as timeout
        /// means the call waits without a practical limit.
        /// </summary>
        public static frKategori KategoriBul(SqlConnection con, string Ad)
        {
            try
            {
                var myP = new
                {
                    Ad = Ad
                };

                frKategori obj = con.Query<frKategori>("sp_KategoriBul", myP, commandTimeout: int.MaxValue, commandType: System.Data.CommandType.StoredProcedure).FirstOrDefault();

                return obj;
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, "");
                return null;
            }
        }

        /// <summary>
        /// Passes Tip, Barkod and Ad to sp_UrunBul; how Tip selects the search is decided by the
        /// procedure, and only the first row is kept.
        /// </summary>
        public static frUrun UrunBul(SqlConnection con, int Tip, string barkod, string Ad)
        {
            try
            {
                var myP = new
                {
                    Tip = Tip,
                    Barkod = barkod,
                    Ad = Ad
                };

                frUrun obj = con.Query<frUrun>("sp_UrunBul", myP, commandTimeout: int.MaxValue, commandType: System.Data.CommandType.StoredProcedure).FirstOrDefault();

                return obj;
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, "");
                return null;
            }
        }

        /// <summary>
        /// Same query and fallback as Urun below.
        /// </summary>
        public static frUrun UrunBulId(SqlConnection con, int urunId)
        {
            try
            {
                string Sql = String.Format("select * from frUrun where Id = {0}", urunId);

                frUrun obj = con.Query<frUrun>(Sql).FirstOrDefault();

                return obj;
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, "");
                return null;
            }
        }

        /// <summary>
        /// Maps the first row of sp_ListStok for one product onto frUrun.
        /// </summary>
        public static frUrun Stok(SqlConnection con,int UrunId)
        {
            try
            {
                var myP = new
                {
                    UrunId = UrunId
                };

                frUrun obj = con.Query<frUrun>("sp_ListStok", myP, commandTimeout: int.MaxValue, commandType: System.Data.CommandType.StoredProcedure).FirstOrDefault();

                return obj;
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, "");
                return null;
            }
        }

        public static frFis Fis(SqlConnection con, int fisId)
        {
            try
            {
                string Sql = String.Format(
                    @"select f.*,
                            (select sum(Miktar*Fiyat) from frFisDetay Where FisId=f.Id) as Tutar,
                            (select Ad from frCari Where Id=f.CariId) as Cari,
                            (select Ad from frKullanici Where Id= f.KullaniciId) as Kullanici
                            from frFis as f Where Id={0}", fisId);

                frFis obj = con.Query<frFis>(Sql).FirstOrDefault();

                return obj;
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, "");
                return null;
            }
        }

        /// <summary>
        /// Builds the report by loading receipts for the date range plus all details and payments,
        /// then narrowing the lists in memory before summing them by CariId, Tip and OdemeTipiId.
        /// </summary>
        public static ZRapor ZRapor(SqlConnection con,bool RaporTarihli, DateTime BasTarih,DateTime BitTarih,int AktifKullaniciId = 0)
        {
            try
            {
                List<frFis> list = Liste.Fis(con, true, BasTarih, BitTarih,1,true, false);

                List<frFisDetay> detslar = Liste.FisDetay(con, 0, 0,true);

                List<frOdeme> odemeler = Liste.Odeme(con, 0, true);
                
                // The default AktifKullaniciId of 0 keeps every user's rows.
                if (AktifKullaniciId > 0)
                {
                    list = list.Where(u => u.KullaniciId == AktifKullaniciId).ToList();
                    detslar = detslar.Where(u => u.KullaniciId == AktifKullaniciId).ToList();
                    odemeler = odemeler.Where(u => u.KullaniciId == AktifKullaniciId).ToList();
                }

                // Both bounds are inclusive, and the same filter is applied to payments further
                // down.
                if (RaporTarihli)
                {
                    detslar = detslar.Where(u =>u.Tarih >= BasTarih && u.Tarih <= BitTarih ).ToList();
                }

                // Negative detail totals are clamped to 0 before any sum, so every Tutar-based
                // total below ignores negative lines; discounts are counted separately from
                // negative Fiyat instead.
                foreach (frFisDetay dets in detslar)
                {
                    if (dets.Tutar < 0)
                        dets.Tutar = 0;
                }
                
                if (RaporTarihli)
                {
                    odemeler = odemeler.Where(u => u.Tarih >= BasTarih && u.Tarih <= BitTarih).ToList();
                }

                ZRapor obj = new ZRapor();
                

                // Retail means CariId 0 with Tip 1: the count comes from receipts, the amounts
                // from details and the payments split by OdemeTipiId 1, 2 and 3.
                obj.ToplamPerakendeSatisAdet = list.Where(u => u.CariId == 0 && u.Tip == 1).Count();
                obj.ToplamPerakendeSatisTutar = detslar.Where(u => u.CariId == 0 && u.Tip == 1).Sum(u => u.Tutar);
                obj.PerakendeSatisMaliyet = detslar.Where(u => u.CariId == 0 && u.Tip == 1).Sum(u => u.AlisFiyat * u.Miktar);
                obj.PerakendeKar = obj.ToplamPerakendeSatisTutar - obj.PerakendeSatisMaliyet;
                obj.PerakendeNakitOdeme = odemeler.Where(u => u.CariId == 0 && u.OdemeTipiId == 1 && u.Tip == 1).Sum(u => u.Tutar);
                obj.PerakendeKrediKartiOdeme = odemeler.Where(u => u.CariId == 0 && u.OdemeTipiId == 2 && u.Tip == 1).Sum(u => u.Tutar);
                obj.PerakendeBonusOdeme = odemeler.Where(u => u.CariId == 0 && u.OdemeTipiId == 3 && u.Tip == 1).Sum(u => u.Tutar);
                // Sums negative prices and flips the sign, for example Fiyat -3 and -2 give -5 and
                // then 5.
                obj.PerakendeIskonto = detslar.Where(u => u.CariId == 0 && u.Fiyat < 0 && u.Tip == 1).Sum(u => u.Fiyat);
                obj.PerakendeIskonto = obj.PerakendeIskonto * -1;

                // Account sales use CariId > 0. Their payments are matched on Tip 6, not Tip 1 as
                // for retail, and no OdemeTipiId 3 total is kept for them.
                obj.ToplamCariSatisAdet = list.Where(u => u.CariId > 0 && u.Tip == 1).Count();
                obj.ToplamCariSatisTutar = detslar.Where(u => u.CariId > 0 && u.Tip == 1).Sum(u => u.Tutar);
                obj.CariSatisMaliyet = detslar.Where(u => u.CariId > 0 && u.Tip == 1).Sum(u => u.AlisFiyat * u.Miktar);
                obj.CariKar = obj.ToplamCariSatisTutar - obj.CariSatisMaliyet;
                obj.CariNakitOdeme = odemeler.Where(u => u.CariId > 0 && u.OdemeTipiId == 1 && u.Tip == 6).Sum(u => u.Tutar);
                obj.CariKrediKartiOdeme = odemeler.Where(u => u.CariId > 0 && u.OdemeTipiId == 2 && u.Tip == 6).Sum(u => u.Tutar);
                obj.CariIskonto = detslar.Where(u => u.CariId > 0 && u.Fiyat < 0 && u.Tip == 1).Sum(u => u.Fiyat);
                obj.CariIskonto = obj.CariIskonto * -1;

                obj.NakitToplam = obj.PerakendeNakitOdeme + obj.CariNakitOdeme;
                obj.KKToplam = obj.PerakendeKrediKartiOdeme + obj.CariKrediKartiOdeme;
                // Tip 5 details count as Masraf when CariId is 0 and as CariOdeme otherwise; Tip 7
                // retail lines count as IadeToplam.
                obj.Masraf = detslar.Where(u => u.CariId == 0 && u.Tip == 5).Sum(u => u.Tutar);
                obj.ToplamMaliyet = obj.PerakendeSatisMaliyet + obj.CariSatisMaliyet;
                obj.CariOdeme = detslar.Where(u => u.CariId > 0 && u.Tip == 5).Sum(u => u.Tutar);
                obj.IadeToplam = detslar.Where(u => u.CariId == 0 && u.Tip == 7).Sum(u => u.Tutar);
                obj.ToplamKar = obj.PerakendeKar + obj.CariKar;

                // Cash position is cash plus card minus expenses, returns and account payments,
                // for example 500 + 300 - 50 - 20 - 100 = 630; the bonus payments are not
                // included.
                obj.Kasa = obj.NakitToplam+ obj.KKToplam - obj.Masraf - obj.IadeToplam - obj.CariOdeme;

                return obj;
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, "");
                return null;
            }
        }


        public static frCari Cari(SqlConnection con, int id)
        {
            try
            {
                string Sql = String.Format("select * from frCari where Id = {0}", id);

                frCari obj = con.Query<frCari>(Sql).FirstOrDefault();

                return obj;

            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, "");
                return null;
            }

        }

        public static frUrun Urun(SqlConnection con, int Id)
        {
            try
            {
                string Sql = String.Format("select * from frUrun where Id = {0}", Id);

                frUrun obj = con.Query<frUrun>(Sql).FirstOrDefault();

                return obj;
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, "");
                return null;
            }
        }

        /// <summary>
        /// Looks a product up by PluNo instead of Id and returns the first match.
        /// </summary>
        public static frUrun UrunPlu(SqlConnection con, int PluNo)
        {
            try
            {
                string Sql = String.Format("select * from frUrun where PluNo = {0}", PluNo);

                frUrun obj = con.Query<frUrun>(Sql).FirstOrDefault();

                return obj;
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, "");
                return null;
            }
        }
    }
}
