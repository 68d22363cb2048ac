/*
 * Removes records from the database; each method takes an open connection and a record id. Fis and
 * Urun call stored procedures and return the first integer the procedure yields. FisPasif marks a
 * receipt and its detail and payment rows inactive rather than deleting them, recording when and
 * from which machine and user. Kategori and Cari delete rows directly and return the affected
 * count. Every failure is logged through Log.Yzdb on a fresh LibdbHelper connection and reported
 * as 0, so callers can't tell "nothing removed" from "error".
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Reflection;
using Dapper;

namespace Lib
{
    public class Sil
    {
        public static int Fis(SqlConnection con, int FisId)
        {
            try
            {
                var p = new { FisId };
                int i = con.Query<int>("sp_SilFis", p, commandType: System.Data.CommandType.StoredProcedure).FirstOrDefault();
                return i;
            }
            catch (Exception ex)
            {
                // Logging uses a new connection rather than con. The class and method names
                // recorded in the log come from reflection on the current method.
                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, "");
                return 0;
            }
        }

        public static int Urun(SqlConnection con, int UrunId)
        {
            try
            {
                var p = new { UrunId };
                int i = con.Query<int>("sp_SilUrun", p, commandType: System.Data.CommandType.StoredProcedure).FirstOrDefault();
                return i;
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, "");
                return 0;
            }
        }

        /// <summary>
        /// Soft-deletes a receipt with three UPDATE statements sent as one batch. The frFis row
        /// gets Aktif=0, a deletion timestamp and a reason naming the PC, local IP, user name and
        /// user id; its frFisDetay and frOdeme rows get Aktif=0. Execute returns the rows affected
        /// across the whole batch, e.g. 1 receipt + 3 details + 1 payment = 5.
        /// </summary>
        public static int FisPasif(SqlConnection con, int FisId)
        {
            try
            {
                string PcAdi = Genel.GetPcAdi();
                string LocalIp = Genel.GetLocalIp();
                string Kullanici = Global.AktifKullanici;
                // The reason is sent as the @IptalNeden parameter, while the id and the date are
                // formatted into the SQL text.
                string IptalNeden = "_Computer Adı : " + PcAdi + "_Local Ip : " + LocalIp + "_Kullanici : " + Kullanici + "_KullaniciId : " + Global.AktifKullaniciId;
                string sql = string.Format(@"Update frFis Set Aktif=0 ,SilinmeTarihi={0},SilinmeAciklama=@IptalNeden where Id = {1}
                              Update frFisDetay Set Aktif=0 Where FisId={2}
                              Update frOdeme Set Aktif=0 Where FisId={3}"
                                , Format.Trh(DateTime.Now, true), FisId, FisId, FisId);
                int i = con.Execute(sql, new { IptalNeden });
                return i;
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, "");
                return 0;
            }
        }

        /// <summary>
        /// Hard-deletes one frKategori row by id. Returns the affected count, which is 0 when no
        /// row matched or when the delete throws, for example on a foreign-key conflict.
        /// </summary>
        public static int Kategori(SqlConnection con, int KategoriId)
        {
            try
            {
                string sql = string.Format(@"Delete from frKategori where Id = {0}", KategoriId);
                int i = con.Execute(sql);
                return i;
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, "");
                return 0;
            }
        }

        /// <summary>
        /// Hard-deletes one frCari row by id, with the same return rules as Kategori.
        /// </summary>
        public static int Cari(SqlConnection con, int CariId)
        {
            try
            {
                string sql = string.Format(@"Delete from frCari where Id = {0}", CariId);
                int i = con.Execute(sql);
                return i;
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, "");
                return 0;
            }
        }
    }
}
