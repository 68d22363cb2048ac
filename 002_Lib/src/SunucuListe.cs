/*
 * Reads per-firm data from the Sunucu tables through Dapper, mapping rows onto model classes by
 * column name and filling display strings on them. Each method takes the caller's SqlConnection,
 * builds its SQL with string.Format or calls a stored procedure, and turns the rows into a list.
 * On any exception the error is logged through a separate LibdbHelper connection and an empty list
 * is returned, except in ZRapor, which returns null. Silinen builds on FisDetay and SilinenDetay,
 * combining deleted receipts with their lines into one flat list of detail rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;

namespace Lib
{
    public class SunucuListe
    {
        /// <summary>
        /// Returns every SunucuCari row of the firm, with no date or active filter.
        /// </summary>
        public static List<frCari> Cari(SqlConnection con, int FirmaId)
        {
            try
            {
                string sql = string.Format("select * from SunucuCari Where FirmaId={0}", FirmaId);

                List<frCari> sonuc = con.Query<frCari>(sql).ToList();
                return sonuc;

            }
            catch (Exception vExc)
            {
                string ssonuc = vExc.ToString();
                LibdbHelper d = new LibdbHelper();
                Log.Yzdb(d.con(), vExc, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return new List<frCari>();
            }
        }
        /// <summary>
        /// Ulke picks the filter. "Tümü" returns all frFirma rows, while "Tr" and "Az" keep rows
        /// whose Anahtar starts with the given prefix. Any other value, including null, returns an
        /// empty list without touching the database.
        /// </summary>
        public static List<frTalvaDex> Firma(SqlConnection con, string Ulke)
        {
            try
            {
                if (Ulke == "Tümü")
                {
                    string sql = "select * from frFirma";
                    return con.Query<frTalvaDex>(sql).ToList();
                }
                else if (Ulke == "Tr")
                {
                    string sql = "select * from frFirma Where Anahtar Like '33000%'";
                    return con.Query<frTalvaDex>(sql).ToList();

                }
                else if (Ulke == "Az")
                {
                    string sql = "select * from frFirma Where Anahtar Like '20000%'";
                    return con.Query<frTalvaDex>(sql).ToList();

                }
                else
                    return new List<frTalvaDex>();

            }
            catch (Exception vExc)
            {

                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), vExc, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return new List<frTalvaDex>();
            }
        }
        public static List<frFisDetay> CariEkstre(SqlConnection con, int FirmaId, int CariId, DateTime BasTarih, DateTime BitTarih)
        {
            try
            {
                var x = new { BasTarih, BitTarih, FirmaId, CariId };
                // The anonymous object's property names become the procedure's parameter names, so
                // renaming them breaks the call. A timeout of int.MaxValue seconds leaves
                // effectively no client-side limit.
                List<frFisDetay> sonuc = con.Query<frFisDetay>("sp_SunucuCariEkstre", x, commandTimeout: int.MaxValue, commandType: CommandType.StoredProcedure).ToList();


                return sonuc;
            }
            catch (Exception vExc)
            {
                string hata = vExc.ToString();
                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), vExc, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return new List<frFisDetay>();
            }
        }
        public static List<frUrun> Urun(SqlConnection con, int FirmaId)
        {
            try
            {
                string sql = string.Format("select * from SunucuUrun Where FirmaId={0}", FirmaId);

                List<frUrun> sonuc = con.Query<frUrun>(sql).ToList();
                return sonuc;

            }
            catch (Exception vExc)
            {
                string sonu = vExc.ToString();
                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), vExc, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return new List<frUrun>();
            }
        }
        /// <summary>
        /// A report is kept only if it lies wholly inside the range: BasTarih on or after the start
        /// and BitTarih on or before the end. Unlike the other methods it returns null on failure,
        /// so callers must check for it.
        /// </summary>
        public static List<ZRapor> ZRapor(SqlConnection con, int FirmaId, DateTime BasTarih, DateTime BitTarih)
        {
            try
            {
                string sql = string.Format("select * from SunucuZRapor Where FirmaId={0} and BasTarih >={1}and BitTarih <={2}", FirmaId, Format.Trh(BasTarih, true), Format.Trh(BitTarih, true));
                var codeList = con.Query<ZRapor>(sql).ToList();
                return codeList;

            }
            catch (Exception vExc)
            {

                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), vExc, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return null;
            }
        }
        /// <summary>
        /// Active receipts (Aktif=1) of the firm whose Tarih lies between the bounds, both ends
        /// included; Saat is then derived from each row's Tarih.
        /// </summary>
        public static List<frFis> Fis(SqlConnection con, int FirmaId, DateTime BasTarih, DateTime BitTarih)
        {
            try
            {
                string sql = string.Format("select * from SunucuFis Where Aktif=1 and FirmaId={0} and Tarih >={1}and Tarih <={2}", FirmaId, Format.Trh(BasTarih, true), Format.Trh(BitTarih, true));
                List<frFis> sonuc = con.Query<frFis>(sql).ToList();
                foreach (frFis item in sonuc)
                {
                    // Hour and minutes are zero-padded, so 9:05 shows as "09:05".
                    item.Saat = item.Tarih.ToString("HH:mm");
                }
                return sonuc;

            }
            catch (Exception vExc)
            {
                string ssonuc = vExc.ToString();
                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), vExc, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return new List<frFis>();
            }
        }
        /// <summary>
        /// Unlike Silinen, this returns every inactive receipt of the firm, with no date range and
        /// no detail rows.
        /// </summary>
        public static List<frFis> FisSilinen(SqlConnection con, int FirmaId)
        {
            try
            {
                string sql = string.Format("select * from SunucuFis Where Aktif=0 and FirmaId={0}", FirmaId);

                List<frFis> sonuc = con.Query<frFis>(sql).ToList();
                foreach (frFis item in sonuc)
                {
                    item.Saat = item.Tarih.ToString("HH:mm");
                }
                return sonuc;

            }
            catch (Exception vExc)
            {
                string ssonuc = vExc.ToString();
                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), vExc, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return new List<frFis>();
            }
        }
        /// <summary>
        /// fisId is matched against SunucuFis.LocalId, and detail rows reach their receipt through
        /// FisId = LocalId. FirmaId fills both the {0} and {1} slots, so both tables are limited to
        /// the same firm.
        /// </summary>
        public static List<frFisDetay> FisDetay(SqlConnection con, int FirmaId, int fisId)
        {
            try
            {
                string sql = string.Format(@"select
                            sfd.Id,
                            sfd.FirmaId,
                            sfd.FisId,
                            sfd.UrunAd,
                            sfd.Miktar,
                            sfd.Fiyat,
                            (sfd.Miktar*sfd.Fiyat) as Tutar,
                            sf.Tip,
                            sf.Tarih,
		            		sf.CariId
                            from SunucuFisDetay sfd
                            inner join SunucuFis sf on sf.LocalId =sfd.FisId
                            Where sfd.FirmaId={0} and sf.FirmaId={1} and sf.LocalId = {2}", FirmaId, FirmaId, fisId);

                List<frFisDetay> sonuc = con.Query<frFisDetay>(sql).ToList();
                foreach (frFisDetay item in sonuc)
                {
                    // The n2 strings follow the current culture, so 1234.5 shows as "1,234.50"
                    // under en-US and "1.234,50" under tr-TR.
                    item.strMiktar = item.Miktar.ToString("n2");
                    item.StrFiyat = item.Fiyat.ToString("n2");
                    item.strTutar = item.Tutar.ToString("n2");
                }
                return sonuc;

            }
            catch (Exception vExc)
            {
                string ssonuc = vExc.ToString();
                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), vExc, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return new List<frFisDetay>();
            }
        }
        /// <summary>
        /// Payment rows are joined to their receipt to pick up Aktif, CariId and Tip. The inclusive
        /// date range applies to SunucuOdeme.Tarih, inactive receipts are not filtered out, and
        /// rows come newest first.
        /// </summary>
        public static List<frOdeme> Odeme(SqlConnection con, int FirmaId, DateTime BasTarih, DateTime BitTarih)
        {
            try
            {
                string sql = string.Format(@"select 
                            sf.FirmaId,
                            sf.Aktif,
                            fd.FisId,
                            fd.OdemeTipiId,
                            fd.Tutar,
                            sf.Tarih,
                            sf.CariId,
                            sf.Tip as Tip
                            from SunucuOdeme fd 
                            inner Join SunucuFis sf on sf.LocalId=fd.FisId
                            where fd.FirmaId={0} and sf.FirmaId = {1} and fd.Tarih >={2} and fd.Tarih <={3} order by Tarih desc", FirmaId, FirmaId, Format.Trh(BasTarih, true), Format.Trh(BitTarih, true));

                var codeList = con.Query<frOdeme>(sql).ToList();
                return codeList;

            }
            catch (Exception vExc)
            {

                string sonuc = vExc.ToString();
                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), vExc, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return new List<frOdeme>();
            }
        }
        /// <summary>
        /// The inner join to SunucuCari on LocalId and FirmaId adds CariAd and drops any cash row
        /// whose CariId has no matching account in the same firm.
        /// </summary>
        public static List<SunucuKasa> Kasa(SqlConnection con, int FirmaId, DateTime BasTarih, DateTime BitTarih)
        {
            try
            {
                string sql = string.Format(@"select sk.* ,
                                c.Ad as CariAd
                                from SunucuKasa sk 
                                inner join SunucuCari c on c.LocalId = sk.CariId and c.FirmaId=sk.FirmaId
                                Where sk.FirmaId={0} and sk.Tarih >={1} and sk.Tarih <={2}", FirmaId, Format.Trh(BasTarih, true), Format.Trh(BitTarih, true));

                var codeList = con.Query<SunucuKasa>(sql).ToList();
                return codeList;

            }
            catch (Exception vExc)
            {

                string sonuc = vExc.ToString();
                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), vExc, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return new List<SunucuKasa>();
            }
        }
        /// <summary>
        /// The first pass fills each inactive receipt in the range with its details, total and
        /// formatted dates. The second pass flattens them into one list of detail rows and copies
        /// the receipt's deletion info onto each row. A receipt with no detail rows adds nothing.
        /// Example: two receipts with 2 and 3 details give 5 rows, with itemSira 1 to 5.
        /// </summary>
        public static List<frFisDetay> Silinen(SqlConnection con, int FirmaId, DateTime BasTarih, DateTime BitTarih)
        {
            try
            {
                string sql = string.Format(@"select * from SunucuFis Where Aktif=0 and FirmaId={0} and Tarih >={1}and Tarih <={2}", FirmaId, Format.Trh(BasTarih, true), Format.Trh(BitTarih, true));
                List<frFis> gelenCopVeriler = con.Query<frFis>(sql).ToList();
                foreach (frFis iDongus in gelenCopVeriler)
                {
                    // Runs one FisDetay query per receipt. If that query fails it returns an empty
                    // list, so the receipt gets a Tutar of 0 and contributes no rows.
                    List<frFisDetay> fisDetay = FisDetay(con, FirmaId, iDongus.LocalId);
                    iDongus.Detaylar = fisDetay;
                    iDongus.Acik = false;
                    iDongus.Tutar = fisDetay.Sum(u => u.Tutar);
                    iDongus.strTutar = iDongus.Tutar.ToString("n2");
                    iDongus.strTarih = iDongus.Tarih.ToString("dd.MM.yyyy HH:mm");
                    iDongus.Saat = iDongus.Tarih.ToString("HH:mm");
                    iDongus.strSilinenTarih = iDongus.SilinmeTarihi.ToString("dd.MM.yyyy HH:mm");
                    // An explanation starting with "_" is read as "_computer_ip_user", with the
                    // computer and IP labels stripped. A null explanation or fewer than four parts
                    // throws, and the whole method then returns an empty list.
                    if (iDongus.SilinmeAciklama.StartsWith("_"))
                    {
                        var parcalar = iDongus.SilinmeAciklama.Split('_');
                        var bilgisayarAdi = iDongus.SilinmeAciklama.Split('_')[1].Replace("Computer Adı : ", "");
                        var ipNo = iDongus.SilinmeAciklama.Split('_')[2].Replace("Local Ip : ", "");
                        var silenKullanici = parcalar[3];
                        iDongus.strBilgisayarAdi = bilgisayarAdi;
                        iDongus.strIpNo = ipNo;
                        iDongus.strSilenKullaniciAdi = silenKullanici;

                    }
                }
                List<frFisDetay> dondurulecekVeriler = new List<frFisDetay>();
                // Sira runs across all receipts, not per receipt, so itemSira is unique within the
                // returned list.
                int Sira = 0;
                foreach (frFis iDongus in gelenCopVeriler)
                {

                    foreach (frFisDetay iDongus2 in iDongus.Detaylar)
                    {
                        iDongus2.strSilinenTarih = iDongus.strSilinenTarih;
                        iDongus2.strSilenKullaniciAdi = iDongus.strSilenKullaniciAdi;
                        iDongus2.Acik = false;
                        iDongus2.strBilgisayarAdi = iDongus.strBilgisayarAdi;
                        iDongus2.strIpNo = iDongus.strIpNo;

                        iDongus2.itemSira = ++Sira;
                        // SilinenDetay is called once for every detail row, each time with the
                        // parent receipt's LocalId.
                        iDongus2.SilinenDetaylar = SilinenDetay(con, FirmaId, iDongus.LocalId);
                        dondurulecekVeriler.Add(iDongus2);
                    }
                }
                return dondurulecekVeriler;

            }
            catch (Exception vExc)
            {
                string ssonuc = vExc.ToString();
                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), vExc, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return new List<frFisDetay>();
            }
        }
        public static List<frFisDetay> SilinenDetay(SqlConnection con, int FirmaId, int FisId)
        {
            try
            {
                string sql = string.Format(@"select * from SunucuFisDetay Where FisId={0}and FirmaId={1}", FisId, FirmaId);
                List<frFisDetay> sonuc = con.Query<frFisDetay>(sql).ToList();
                List<frFisDetay> dondurulecekVeriler = new List<frFisDetay>();
                return dondurulecekVeriler;

            }
            catch (Exception vExc)
            {

                string ssonuc = vExc.ToString();
                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), vExc, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return new List<frFisDetay>();
            }
        }
        /// <summary>
        /// Totals come from sp_SunucuUrunSatisToplamlar with BasTarih, BitTarih and FirmaId as
        /// parameters; the loop only adds display strings.
        /// </summary>
        public static List<SunucuUrunSatisToplamModel> UrunSatis(SqlConnection con, string dil, int FirmaId, DateTime BasTarih, DateTime BitTarih)
        {
            try
            {
                var x = new { BasTarih, BitTarih, FirmaId };
                List<SunucuUrunSatisToplamModel> sonuc = con.Query<SunucuUrunSatisToplamModel>("sp_SunucuUrunSatisToplamlar", x, commandTimeout: int.MaxValue, commandType: CommandType.StoredProcedure).ToList();
                foreach (var Dongu in sonuc)
                {
                    // When the decimal separator is a comma, a whole quantity such as 3 formats as
                    // "3,000" and the Replace leaves "3", while 2.5 stays "2,500".
                    Dongu.strMiktar = Dongu.Miktar.ToString("n3").Replace(",000", "");
                    Dongu.strTutar = Dongu.Tutar.ToString("n2") + " ₺";
                    // Tutar gets the ₺ suffix by default and is rewritten with ₼ only when dil is
                    // exactly "az"; the comparison is case-sensitive.
                    if (dil == "az")
                    {
                        Dongu.strTutar = Dongu.Tutar.ToString("n2") + " ₼";
                    }
                }
                return sonuc;
            }
            catch (Exception vExc)
            {
                string hata = vExc.ToString();
                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), vExc, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return new List<SunucuUrunSatisToplamModel>();
            }
        }

    }
}
