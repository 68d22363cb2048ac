/*
 * Activates a licence by filling a pre-existing frFirma row, found by its Anahtar, with the
 * caller's company and hardware details, then returns that row's Id.
 */
using System.Linq;
using System.Data.SqlClient;
using System.Reflection;
using Dapper;
using System;

namespace Lib
{
    public class SunucuEkle
    {
        /// <summary>
        /// Updates every frFirma row with the given Anahtar. The text fields go as Dapper
        /// parameters. The start date (now, via Format.Trh), AktarimGun = 2, and the Kullanildi,
        /// Aktarim, Guncelleme, OtoGuncelleme and Aktif flags (each Format.Bit(true)) are formatted
        /// into the SQL text. If no row has that Anahtar, the read-back returns null and reading Id
        /// throws; that is caught, logged and reported as 0.
        /// </summary>
        public static int LisansVer(SqlConnection con, string Anahtar, string Bios, string FirmaAdi
                ,string Tel, string Kod, string CpuNo, string HddNo, string AnakartNo, string CDiskNo, string MacAdres, string Data)
        {
            try
            {
                string Sql = string.Format(@"UPDATE [frFirma]
                                   SET [FirmaAdi] = @FirmaAdi
                                      ,[BiosSerial] = @Bios
                                      ,[Tel] = @Tel
                                      ,[Kod] = @Kod
                                      ,[CpuNo] = @CpuNo
                                      ,[HddNo] = @HddNo
                                      ,[AnakartNo] = @AnakartNo
                                      ,[CDiskNo] = @CDiskNo
                                      ,[MacAdres] = @MacAdres
                                      ,[DatabaseAdi] = @Data
                                      ,[BasTarih] = {0}
                                      ,[Kullanildi] = {1}
                                      ,[Aktarim] = {2}
                                      ,[AktarimGun] = {3}
                                      ,[Guncelleme] = {4}
                                      ,[OtoGuncelleme] = {5}
                                      ,[Aktif] = {6}
                                     WHERE Anahtar = @Anahtar",
                           Format.Trh(DateTime.Now, true),
                           Format.Bit(true),
                           Format.Bit(true),
                           2,
                           Format.Bit(true),
                           Format.Bit(true),
                           Format.Bit(true));

                int i = con.Execute(Sql, new { FirmaAdi, Bios, Tel, Kod, CpuNo, HddNo, AnakartNo, CDiskNo, MacAdres, Data, Anahtar });

                // The row is read back with FirstOrDefault, so with duplicate keys the first row
                // returned supplies the Id.
                string getir = @"select * from frFirma Where Anahtar = @Anahtar";
                frTalvaDex frLisans = con.Query<frTalvaDex>(getir, new { Anahtar }).FirstOrDefault();
                return frLisans.Id;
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
