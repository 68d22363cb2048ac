/*
 * Writes the program's records to SQL Server through Dapper, using a SqlConnection the caller
 * supplies, and also fetches one integer from a remote licence endpoint over HTTP. Most methods
 * build SQL with string.Format. Numbers and the text returned by the Format helpers go straight
 * into the statement, and the text "@Name" goes where each string belongs, which Dapper then binds
 * from an anonymous object. Inserts end with select SCOPE_IDENTITY() so the new key is the result,
 * updates return either the given Id or the affected row count, and several calls hand the work to
 * stored procedures. Urun and UrunFiyat read the current product first and call TabloLog for each
 * changed field. Every method catches Exception and returns 0, usually after reporting it through
 * Log.Yzdb.
 */
using Dapper;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;

namespace Lib
{
    /// <summary>
    /// Static write operations with no fields. Each call depends only on its arguments, the
    /// database and the Lib.Global values that Urun and UrunFiyat read. None of the methods opens,
    /// closes or disposes con, so the caller controls the connection's lifetime.
    /// </summary>
    public class Ekle
    {

        /// <summary>
        /// Saves one frYetki row. An Id above 0 updates that row and returns the same Id, while 0
        /// or a negative Id inserts a row and returns the identity SQL Server assigned. The update
        /// path returns t.Id without checking the row count, so an Id that matches no row still
        /// comes back unchanged; only an exception produces 0.
        /// </summary>
        public static int Yetki(System.Data.SqlClient.SqlConnection con, frYetki t)
        {
            try
            {

                if (t.Id > 0)
                {
                    // string.Format puts the literal text @Ad into slot {0}, so the statement
                    // reads SET [Ad] = @Ad and Dapper binds it on the next call. KullaniciId, the
                    // Format.Bit text and Id are written into the SQL itself. A literal brace
                    // added to this SQL would make string.Format throw FormatException, which the
                    // catch turns into 0.
                    string sorgu = string.Format(@"UPDATE [frYetki]
                                   SET [Ad] = {0}
                                      ,[KullaniciId] = {1}
                                      ,[Durum] = {2}
                                     WHERE Id = {3}", "@Ad", t.KullaniciId, Format.Bit(t.Durum), t.Id);
                    // Every @ marker in the statement needs a property with the same name on this
                    // anonymous object. If one is missing, SQL Server rejects the batch as an
                    // undeclared variable, and the method returns 0 through the catch.
                    var sonuc = con.Execute(sorgu, new { Ad = t.Ad });
                    return t.Id;
                }
                else
                {
                    // The trailing select SCOPE_IDENTITY() returns the identity created by this
                    // INSERT in the current scope, so identities created by triggers on frYetki do
                    // not replace it.
                    string sorgu = string.Format(@"INSERT INTO [frYetki]
                                   ([Ad]
                                   ,[KullaniciId]
                                   ,[Durum])
                             VALUES
                                   ({0}
                                   ,{1}
                                   ,{2}
                                   ) select SCOPE_IDENTITY()", "@Ad", t.KullaniciId, Format.Bit(t.Durum));
                    // Query<int> reads that single value. FirstOrDefault gives 0 if no row comes
                    // back, which a caller cannot tell apart from the catch path.
                    var sonuc = con.Query<int>(sorgu, new { Ad = t.Ad }).FirstOrDefault();
                    return sonuc;
                }

            }
            catch (Exception ex)
            {
                // The error is logged through a connection obtained from a new LibdbHelper, not
                // through con. The reflection calls pass the declaring class and method names,
                // here Ekle and Yetki, to Log.Yzdb. If Log.Yzdb throws, that exception leaves the
                // method instead of returning 0.
                LibdbHelper db = new LibdbHelper();
                Lib.Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return 0;
            }
        }
        /// <summary>
        /// Overwrites six columns of one frFirma row, Sifre included. Callers must pass every
        /// value, even an unchanged one, or the stored value is replaced. Returns FirmaId whether
        /// or not a row matched, and 0 only after an exception.
        /// </summary>
        public static int FirmaUpdate(System.Data.SqlClient.SqlConnection con,
        int FirmaId,
        string FirmaAdi,
        string KullaniciAdi,
        string Sifre,
        string AktarimGun,
        bool Aktarim,
        string Tel)
        {
            try
            {

                // The slots follow the SET order, which differs from the parameter order. Aktarim,
                // a bool rendered by Format.Bit, is slot 3 and AktarimGun is slot 4, so reordering
                // only one of the two lists writes a value into the wrong column.
                string sorgu = string.Format(@"UPDATE [frFirma]
                                   SET [FirmaAdi] = {0}
                                      ,[KullaniciAdi] = {1}
                                      ,[Sifre] = {2}
                                      ,[Aktarim] = {3}
                                      ,[AktarimGun] = {4}
                                      ,[Tel] = {5}
                                     WHERE Id = {6}",
                                     "@FirmaAdi",
                                     "@KullaniciAdi",
                                     "@Sifre",
                                     Format.Bit(Aktarim),
                                     "@AktarimGun",
                                     "@Tel",
                                     FirmaId
                                     );
                // Dapper binds these five strings by property name, so their order in the
                // anonymous object does not matter; only Aktarim and FirmaId are in the SQL text
                // itself.
                var sonuc = con.Execute(sorgu, new { FirmaAdi, KullaniciAdi, Sifre, AktarimGun, Tel });
                return FirmaId;
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Lib.Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return 0;
            }
        }
        /// <summary>
        /// Inserts a new frFirma row that holds Anahtar plus the fixed values 0, 1, 250 and 1 for
        /// Kullanildi, Aktif, NoNet and Aktarim, and returns its identity. Every other column gets
        /// what the table assigns to omitted columns.
        /// </summary>
        public static int LisansOlustur(System.Data.SqlClient.SqlConnection con,
                string Anahtar)
        {
            try
            {

                string sorgu = string.Format(@"INSERT INTO [frFirma]
                                           ([Kullanildi]
                                           ,[Aktif]
                                           ,[NoNet]
                                           ,[Aktarim]
                                           ,[Anahtar])
                                     VALUES
                                           ({0}
                                           ,{1}
                                           ,{2}
                                           ,{3}
                                           ,{4})
                                           select SCOPE_IDENTITY()"
                                    , 0
                                    , 1
                                    , 250
                                    , 1
                                    , "@Anahtar"
                                    );
                // Only Anahtar travels as a parameter; the four fixed values are already in the
                // statement text.
                var sonuc = con.Query<int>(sorgu, new { Anahtar }).FirstOrDefault();
                return sonuc;
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Lib.Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return 0;
            }
        }
        /// <summary>
        /// Uses the same update-or-insert split as Yetki, keyed on Id &gt; 0, and the update path
        /// returns Id unchanged. The update leaves Aktif as it is, while the insert always sets
        /// Aktif to 1; KategoriAktif and KategoriPasif change the flag afterwards.
        /// </summary>
        public static int Kategori(System.Data.SqlClient.SqlConnection con,
                    int Id,
                    string Ad,
                    int SiraNo)
        {
            try
            {
                if (Id > 0)
                {
                    string sorgu = string.Format(@"UPDATE [frKategori]
                                   SET [Ad] = {0}
                                      ,[SiraNo] = {1}
                                     WHERE Id = {2}", "@Ad", SiraNo, Id);
                    var sonuc = con.Execute(sorgu, new { Ad });
                    return Id;
                }
                else
                {
                    // SiraNo is bound as @SiraNo here but written as a literal number in the
                    // update; both paths store the same integer.
                    string sorgu = string.Format(@"INSERT INTO [frKategori]
                                   ([Ad]
                                   ,[Aktif]
                                   ,[SiraNo])
                             VALUES
                                   ({0}
                                   ,{1}
                                   ,{2}
                                   ) select SCOPE_IDENTITY()", "@Ad", 1, "@SiraNo");
                    var sonuc = con.Query<int>(sorgu, new { Ad, SiraNo }).FirstOrDefault();
                    return sonuc;
                }

            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Lib.Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return 0;
            }
        }
        /// <summary>
        /// Update-or-insert for frKullanici, keyed on Id &gt; 0. Both paths write Parola from the
        /// argument, so a caller that only edits the name must still pass the current password or
        /// it is replaced, and a null becomes SQL NULL. Aktif goes through Format.Bit and PrimYuzde
        /// is written as a literal integer.
        /// </summary>
        public static int Kullanici(System.Data.SqlClient.SqlConnection con,
        int Id,
        string Ad,
        string Parola,
        bool Aktif,
        int PrimYuzde,
        string AcilisEkran)
        {
            try
            {
                if (Id > 0)
                {
                    // Slots {3} and {4} receive @AcilisEkran and @Parola in SET-list order, not in
                    // the order of the method's parameters.
                    string sorgu = string.Format(@"UPDATE [dbo].[frKullanici]
                                   SET [Ad] = {0}
                                      ,[Aktif] = {1}
                                      ,[PrimYuzde] = {2}
                                      ,[Acilisekran] = {3}
                                      ,[Parola] = {4}
                                     WHERE Id = {5}", "@Ad", Format.Bit(Aktif), PrimYuzde, "@AcilisEkran"
                                    , "@Parola"
                                    , Id);
                    var sonuc = con.Execute(sorgu, new { Ad, AcilisEkran, Parola });
                    return Id;
                }
                else
                {
                    string sorgu = string.Format(@"INSERT INTO [dbo].[frKullanici]
                                   ([Ad]
                                   ,[Aktif]
                                   ,[PrimYuzde]
                                   ,[AcilisEkran]
                                   ,[Parola])
                             VALUES
                                   ({0}
                                   ,{1}
                                   ,{2}
                                   ,{3}
                                   ,{4}
                                   ) select SCOPE_IDENTITY()", "@Ad", Format.Bit(Aktif), PrimYuzde, "@AcilisEkran", "@Parola");
                    // The same three strings are bound on both paths; Aktif and PrimYuzde never
                    // travel as parameters.
                    var sonuc = con.Query<int>(sorgu, new { Ad, AcilisEkran, Parola }).FirstOrDefault();
                    return sonuc;
                }
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Lib.Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return 0;
            }
        }



        /// <summary>
        /// Saves a product through sp_AddUrun and, for an existing product, records field-level
        /// changes in frTabloLog. The current row is read before the procedure runs, because
        /// reading it afterwards would make old and new values equal and nothing would be logged.
        /// Returns the procedure's first integer, or 0 after any exception, including one raised by
        /// the logging steps after the product was already saved.
        /// </summary>
        public static int Urun(System.Data.SqlClient.SqlConnection con, frUrun t)
        {
            try
            {
                // The product is read even when t.Id is 0, but the result is used only inside the
                // t.Id > 0 block.
                var urunBilgi = Bilgi.Urun(con, t.Id);

                // Dapper maps each anonymous property to the procedure parameter with the same
                // name. commandTimeout is in seconds, so int.MaxValue leaves the call with no
                // practical time limit.
                var sonuc = con.Query<int>("sp_AddUrun", new
                {
                    Id = t.Id,
                    Ad = t.Ad,
                    Aktif = t.Aktif,
                    KategoriId = t.KategoriId,
                    Dokunmatik = t.Dokunmatik,
                    Tartim = t.Tartim,
                    AlisFiyat = t.AlisFiyat,
                    SatisFiyat = t.SatisFiyat,
                    Barkod = t.Barkod,
                    KdvOrani = t.KdvOrani,
                    PluNo = t.PluNo,
                    Minimal = t.Minimal,
                    SiraNo = t.SiraNo
                }, commandTimeout: int.MaxValue, commandType: System.Data.CommandType.StoredProcedure).FirstOrDefault();


                // Only five fields are compared: Ad, KategoriId, Barkod, AlisFiyat and SatisFiyat.
                // Changes to Aktif, Tartim, PluNo, Minimal or SiraNo leave no history. All entries
                // share the IP from Genel.GetLocalIp and the user and PC name from Lib.Global, and
                // each entry takes its own DateTime.Now.
                if (t.Id > 0)
                {
                    var lIp = Genel.GetLocalIp();
                    // String != is an ordinal, case-sensitive comparison, so a change of letter
                    // case alone, say Elma to ELMA, writes a log row.
                    if (t.Ad != urunBilgi.Ad)
                    {
                        Lib.Ekle.TabloLog(con, "frUrun", "Ad", t.Id, urunBilgi.Ad, t.Ad, DateTime.Now, lIp, Lib.Global.AktifKullaniciId, Lib.Global.PcAdi);
                    }

                    if (t.KategoriId != urunBilgi.KategoriId)
                    {
                        // The log stores category names rather than ids, which costs two extra
                        // Bilgi.Kategori lookups for each category change.
                        var eskiKategori = Lib.Bilgi.Kategori(con, urunBilgi.KategoriId).Ad;
                        var yeniKategori = Lib.Bilgi.Kategori(con, t.KategoriId).Ad;
                        Lib.Ekle.TabloLog(con, "frUrun", "Kategori", t.Id, eskiKategori, yeniKategori, DateTime.Now, lIp, Lib.Global.AktifKullaniciId,
                        Lib.Global.PcAdi);
                    }

                    if (t.Barkod != urunBilgi.Barkod)
                    {
                        Lib.Ekle.TabloLog(con, "frUrun", "Barkod", t.Id, urunBilgi.Barkod, t.Barkod, DateTime.Now, lIp, Lib.Global.AktifKullaniciId,
                        Lib.Global.PcAdi);
                    }


                    // Prices are logged as n2 text in the current culture, so 1234.5 becomes
                    // 1,234.50 under en-US. Values that differ only after two decimals, such as
                    // 1.004 and 1.001, still write a row, but both its old and new text read 1.00.
                    if (t.AlisFiyat != urunBilgi.AlisFiyat)
                    {
                        Lib.Ekle.TabloLog(con, "frUrun", "AlisFiyat", t.Id, urunBilgi.AlisFiyat.ToString("n2"), t.AlisFiyat.ToString("n2"), DateTime.Now, lIp, Lib.Global.AktifKullaniciId,
                        Lib.Global.PcAdi);
                    }

                    if (t.SatisFiyat != urunBilgi.SatisFiyat)
                    {
                        Lib.Ekle.TabloLog(con, "frUrun", "SatisFiyat", t.Id, urunBilgi.SatisFiyat.ToString("n2"), t.SatisFiyat.ToString("n2"), DateTime.Now, lIp, Lib.Global.AktifKullaniciId,
                        Lib.Global.PcAdi);
                    }
                }

                return sonuc;
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Lib.Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return 0;
            }
        }

        /// <summary>
        /// Sets SatisFiyat for one product with a direct UPDATE and logs the change when the new
        /// price differs from the one read beforehand. Returns the row count from Execute, 1 for a
        /// matching Id and 0 for none, rather than the Id.
        /// </summary>
        public static int UrunFiyat(System.Data.SqlClient.SqlConnection con, decimal Fiyat, int Id)
        {
            try
            {
                var urunBilgi = Bilgi.Urun(con, Id);

                // Fiyat is written into the SQL as the text Format.Dec returns, so Execute below
                // needs no parameter object.
                string sorgu = string.Format(@"UPDATE [dbo].[frUrun]
                                   SET [SatisFiyat] = {0}  
                                     WHERE Id = {1}",
                                    Format.Dec(Fiyat),
                                    Id
                                    );
                var sonuc = con.Execute(sorgu);


                // The comparison uses the snapshot taken before the UPDATE. Unlike Urun, the IP
                // comes from Lib.Global.LocalIp rather than Genel.GetLocalIp.
                if (urunBilgi.SatisFiyat != Fiyat)
                {
                    Lib.Ekle.TabloLog(con, "frUrun", "SatisFiyat", Id, urunBilgi.SatisFiyat.ToString("n2"), Fiyat.ToString("n2"), DateTime.Now, Lib.Global.LocalIp, Lib.Global.AktifKullaniciId,
                    Lib.Global.PcAdi);
                }

                return sonuc;
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Lib.Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return 0;
            }
        }

        /// <summary>
        /// Appends one history row to frTabloLog and returns its identity. The text columns go
        /// through Dapper parameters, while BirimId, KullaniciId and the date text from
        /// Format.Trh(Tarih, true) are written into the SQL. Urun and UrunFiyat call it with the
        /// table name frUrun and column names such as SatisFiyat.
        /// </summary>
        public static int TabloLog(System.Data.SqlClient.SqlConnection con,
            string Tablo,
            string Sutun,
            int BirimId,
            string EskiDeger,
            string YeniDeger,
            DateTime Tarih,
            string LocalIp,
            int KullaniciId,
            string PcAdi)
        {
            try
            {
                // The column list and the VALUES slots must stay aligned. Slot 6 is @LocalIp, slot
                // 7 is @PcAdi and slot 8 is KullaniciId, which follows the column order rather
                // than the parameter order, where PcAdi comes last.
                string sorgu = string.Format(@"
                                   INSERT INTO [frTabloLog]
                                   ([Tablo]
                                   ,[Sutun]
                                   ,[BirimId]
                                   ,[EskiDeger]
                                   ,[YeniDeger]
                                   ,[Tarih]
                                   ,[LocalIp]
                                   ,[PcAdi]
                                   ,[KullaniciId])
                                    VALUES      
                                   ({0}
                                   ,{1}
                                   ,{2}
                                   ,{3}
                                   ,{4}
                                   ,{5}
                                   ,{6}
                                   ,{7}
                                   ,{8}
                                   ) select SCOPE_IDENTITY()",
                                   "@Tablo",
                                   "@Sutun",
                                   (BirimId),
                                   "@EskiDeger",
                                   "@YeniDeger",
                                   Format.Trh(Tarih, true),
                                   "@LocalIp",
                                   "@PcAdi",
                                   KullaniciId
                                   );
                // Only the six strings are bound; Tarih never reaches SQL as a typed parameter,
                // only as the Format.Trh text.
                var sonuc = con.Query<int>(sorgu, new { Tablo, Sutun, EskiDeger, YeniDeger, LocalIp, PcAdi }).FirstOrDefault();
                return sonuc;
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Lib.Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return 0;
            }
        }
        /// <summary>
        /// Update-or-insert for frCari, with two update shapes chosen by Nereden. Only the exact,
        /// case-sensitive string Back writes all ten editable columns. Any other value, null
        /// included, updates just Ad, Tip and Telefon. An insert always writes every column with
        /// Aktif set to 1, whatever Nereden holds.
        /// </summary>
        public static int Cari(System.Data.SqlClient.SqlConnection con,
        int Id,
        string Ad,
        int Tip,
        string Telefon,
        string Tel1,
        string Adres,
        string Yetkili,
        string VDaire,
        string Vno,
        string Il,
        string Ilce,
        string Nereden)
        {
            try
            {
                if (Id > 0)
                {
                    if (Nereden == "Back")
                    {
                        // Full update: every column from the parameter list is overwritten, so
                        // empty strings from the caller replace stored address and tax values.
                        string sorgu = string.Format(@"UPDATE [dbo].[frCari]
                                   SET [Ad] = {0}
                                      ,[Tip] = {1}
                                      ,[Telefon] = {2}
                                      ,[Tel1] = {3}
                                      ,[Adres] = {4}
                                      ,[Yetkili] = {5}
                                      ,[VDaire] = {6}
                                      ,[VNo] = {7}
                                      ,[Il] = {8}
                                      ,[Ilce] = {9}
                                     WHERE Id = {10}",
                                         "@Ad",
                                         Tip,
                                         "@Telefon",
                                         "@Tel1",
                                         "@Adres",
                                         "@Yetkili",
                                         "@VDaire",
                                         "@Vno",
                                         "@Il",
                                         "@Ilce",
                                         Id);
                        var sonuc = con.Execute(sorgu, new { Ad, Telefon, Tel1, Adres, Yetkili, VDaire, Vno, Il, Ilce });
                        return Id;
                    }
                    else
                    {
                        // On this path Tel1, Adres, Yetkili, VDaire, Vno, Il and Ilce are ignored
                        // even when the caller filled them.
                        string sorgu = string.Format(@"UPDATE [dbo].[frCari]
                                   SET [Ad] = {0}
                                      ,[Tip] = {1}
                                      ,[Telefon] = {2}
                                     WHERE Id = {3}",
                                        "@Ad",
                                        Tip,
                                        "@Telefon",
                                        Id);
                        var sonuc = con.Execute(sorgu, new { Ad, Telefon });
                        return Id;
                    }
                }
                else
                {
                    // Slot 0 holds the literal 1 for Aktif, so every later value sits one slot
                    // after its position in the method's parameter list: Ad is {1} and Ilce is
                    // {10}.
                    string sorgu = string.Format(@"
                                    INSERT INTO [dbo].[frCari]
                                   ([Aktif]
                                   ,[Ad]
                                   ,[Tip]
                                   ,[Telefon]
                                   ,[Tel1]
                                   ,[Adres]
                                   ,[Yetkili]
                                   ,[VDaire]
                                   ,[VNo]
                                   ,[Il]
                                   ,[Ilce])
                                    VALUES      
                                   ({0}
                                   ,{1}
                                   ,{2}
                                   ,{3}
                                   ,{4}
                                   ,{5}
                                   ,{6}
                                   ,{7}
                                   ,{8}
                                   ,{9}
                                   ,{10}
                                   ) select SCOPE_IDENTITY()",
                                    1,
                                    "@Ad",
                                    Tip,
                                    "@Telefon",
                                    "@Tel1",
                                    "@Adres",
                                    "@Yetkili",
                                    "@VDaire",
                                    "@Vno",
                                    "@Il",
                                    "@Ilce"
                                    );
                    var sonuc = con.Query<int>(sorgu, new { Ad, Telefon, Tel1, Adres, Yetkili, VDaire, Vno, Il, Ilce }).FirstOrDefault();
                    return sonuc;
                }

            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Lib.Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return 0;
            }
        }

        /// <summary>
        /// Inserts a customer into SunucuCari, tagged with FirmaId and with the local row's id in
        /// LocalId, and returns the new identity. This method checks for no existing FirmaId and
        /// LocalId pair, so two calls with the same values insert two rows unless a table
        /// constraint rejects the second.
        /// </summary>
        public static int SunucuCari(System.Data.SqlClient.SqlConnection con,
            int LocalId,
            int FirmaId,
            string Ad,
            decimal Bakiye)
        {
            try
            {
                // Bakiye is written as Format.Dec text and only Ad is bound.
                string sorgu = string.Format(@"
                                   INSERT INTO [SunucuCari]
                                   ([LocalId]
                                   ,[FirmaId]
                                   ,[Ad]
                                   ,[Bakiye])
                                    VALUES      
                                   ({0}
                                   ,{1}
                                   ,{2}
                                   ,{3}
                                   ) select SCOPE_IDENTITY()",
                                   LocalId,
                                   FirmaId,
                                   "@Ad",
                                   Format.Dec(Bakiye)
                                   );
                var sonuc = con.Query<int>(sorgu, new { Ad }).FirstOrDefault();
                return sonuc;
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Lib.Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return 0;
            }
        }


        /// <summary>
        /// Same pattern for SunucuKategori, with Aktif rendered by Format.Bit. The signature takes
        /// FirmaId before LocalId, the reverse of SunucuCari, while the column list starts with
        /// LocalId. The slots map both correctly, but positional callers must follow this order.
        /// </summary>
        public static int SunucuKategori(System.Data.SqlClient.SqlConnection con,
            int FirmaId,
            int LocalId,
            string Ad,
            bool Aktif)
        {
            try
            {
                string sorgu = string.Format(@"
                                   INSERT INTO [SunucuKategori]
                                   ([LocalId]
                                   ,[FirmaId]
                                   ,[Ad]
                                   ,[Aktif])
                                    VALUES      
                                   ({0}
                                   ,{1}
                                   ,{2}
                                   ,{3}
                                   ) select SCOPE_IDENTITY()",
                                   LocalId,
                                   FirmaId,
                                   "@Ad",
                                   Format.Bit(Aktif)
                                   );
                var sonuc = con.Query<int>(sorgu, new { Ad }).FirstOrDefault();
                return sonuc;
            }
            catch (Exception ex)
            {
                // The exception is swallowed and 0 is returned without calling Log.Yzdb, so a
                // failure here leaves no log entry.
                LibdbHelper db = new LibdbHelper();
                return 0;
            }
        }


        /// <summary>
        /// Writes one record to SunucuLog, with its date rendered by Format.Trh, and returns the
        /// new identity. Form, Islem, Exc and LocalIp are bound as parameters, so exception text
        /// containing quotes or braces is stored as it is and does not disturb string.Format.
        /// </summary>
        public static int SunucuLog(System.Data.SqlClient.SqlConnection con,
            int FirmaId,
            DateTime Tarih,
            string Form,
            string Islem,
            string Exc,
            int KullaniciId,
            string LocalIp)
        {
            try
            {
                string sorgu = string.Format(@"
                                   INSERT INTO [SunucuLog]
                                   ([FirmaId]
                                   ,[Tarih]
                                   ,[Form]
                                   ,[Islem]
                                   ,[Exc]
                                   ,[KullaniciId]
                                   ,[LocalIp])
                                    VALUES      
                                   ({0}
                                   ,{1}
                                   ,{2}
                                   ,{3}
                                   ,{4}
                                   ,{5}
                                   ,{6}
                                   ) select SCOPE_IDENTITY()",
                                   FirmaId,
                                   Format.Trh(Tarih, true),
                                   "@Form",
                                   "@Islem",
                                   "@Exc",
                                   KullaniciId,
                                   "@LocalIp"
                                   );
                var sonuc = con.Query<int>(sorgu, new { Form, Islem, Exc, LocalIp }).FirstOrDefault();
                return sonuc;
            }
            catch (Exception ex)
            {
                // The exception text is read into a local, and the method returns 0 without
                // writing a log entry anywhere.
                var ss = ex.ToString();
                LibdbHelper db = new LibdbHelper();
                return 0;
            }
        }
        /// <summary>
        /// Inserts a receipt header into SunucuFis and returns its identity. SilinmeTarihi is a
        /// non-nullable DateTime and is always written, so even a receipt that was never deleted
        /// stores the Format.Trh text of whatever date the caller passed.
        /// </summary>
        public static int SunucuFis(System.Data.SqlClient.SqlConnection con,
            int FirmaId,
            int LocalId,
            bool Aktif,
            int KullaniciId,
            DateTime Tarih,
            int CariId,
            int Tip,
            string Aciklama,
            DateTime SilinmeTarihi,
            string SilinmeAciklama,
            string FaturaNo
        )
        {
            try
            {
                // Eleven columns map to slots 0 to 10 in the same order. Only Aciklama,
                // SilinmeAciklama and FaturaNo are bound, and every other value is literal SQL
                // text.
                string sorgu = string.Format(@"
                                   INSERT INTO [SunucuFis]
                                   ([FirmaId]
                                   ,[LocalId]
                                   ,[Aktif]
                                   ,[KullaniciId]
                                   ,[Tarih]
                                   ,[CariId]
                                   ,[Tip]
                                   ,[Aciklama]        
                                   ,[SilinmeTarihi]        
                                   ,[SilinmeAciklama]        
                                   ,[FaturaNo])
                                    VALUES      
                                   ({0}
                                   ,{1}
                                   ,{2}
                                   ,{3}
                                   ,{4}
                                   ,{5}
                                   ,{6}
                                   ,{7}
                                   ,{8}
                                   ,{9}
                                   ,{10}
                                   ) select SCOPE_IDENTITY()",
                                   FirmaId,
                                   LocalId,
                                   Format.Bit(Aktif),
                                   KullaniciId,
                                   Format.Trh(Tarih, true),
                                   CariId,
                                   Tip,
                                   "@Aciklama",
                                   Format.Trh(SilinmeTarihi, true),
                                   "@SilinmeAciklama",
                                   "@FaturaNo"
                                   );
                var sonuc = con.Query<int>(sorgu, new { Aciklama, SilinmeAciklama, FaturaNo }).FirstOrDefault();
                return sonuc;
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Lib.Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return 0;
            }
        }


        public static int SunucuFisDetay(System.Data.SqlClient.SqlConnection con,
            int FirmaId,
            bool Aktif,
            int FisId,
            int UrunId,
            string Urun,
            decimal Fiyat,
            decimal Miktar,
            int CariId,
            int KdvYuzde,
            DateTime Tarih)
        {
            try
            {
                string sorgu = string.Format(@"
                                   INSERT INTO [SunucuFisDetay]
                                   ([FirmaId]
                                   ,[Aktif]
                                   ,[FisId]
                                   ,[UrunId]
                                   ,[UrunAd]
                                   ,[Fiyat]
                                   ,[Miktar]        
                                   ,[CariId]
                                   ,[KdvYuzde]
                                   ,[Tarih]
                                    )
                                    VALUES      
                                   ({0}
                                   ,{1}
                                   ,{2}
                                   ,{3}
                                   ,{4}
                                   ,{5}
                                   ,{6}
                                   ,{7}
                                   ,{8}
                                   ,{9}
                                   ) select SCOPE_IDENTITY()",
                                   FirmaId,
                                   Format.Bit(Aktif),
                                   FisId,
                                   UrunId,
                                   "@Urun",
                                   Format.Dec(Fiyat),
                                   Format.Dec(Miktar),
                                   CariId,
                                   KdvYuzde,
                                   Format.Trh(Tarih, true)
                                   );
                // The anonymous property is named Urun to match the @Urun marker; renaming it to
                // match the UrunAd column would break the binding.
                var sonuc = con.Query<int>(sorgu, new { Urun = Urun }).FirstOrDefault();
                return sonuc;
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Lib.Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return 0;
            }
        }

        /// <summary>
        /// Inserts a payment into SunucuOdeme and returns its identity. Every value is a number, a
        /// bit or a date produced in code, so the statement has no @ markers and Query runs without
        /// a parameter object.
        /// </summary>
        public static int SunucuOdeme(System.Data.SqlClient.SqlConnection con,
           int FirmaId,
           bool Aktif,
           int FisId,
           int OdemeTipiId,
           decimal Tutar,
           int CariId,
           DateTime Tarih)
        {
            try
            {
                string sorgu = string.Format(@"
                                   INSERT INTO [SunucuOdeme]
                                   ([FirmaId]
                                   ,[Aktif]
                                   ,[FisId]
                                   ,[OdemeTipiId]
                                   ,[Tutar]
                                   ,[CariId]
                                   ,[Tarih]
                                    )
                                    VALUES      
                                   ({0}
                                   ,{1}
                                   ,{2}
                                   ,{3}
                                   ,{4}
                                   ,{5}
                                   ,{6}
                                   ) select SCOPE_IDENTITY()",
                                   FirmaId,
                                   Format.Bit(Aktif),
                                   FisId,
                                   OdemeTipiId,
                                   Format.Dec(Tutar),
                                   CariId,
                                   Format.Trh(Tarih, true)
                                   );
                var sonuc = con.Query<int>(sorgu).FirstOrDefault();
                return sonuc;
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Lib.Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return 0;
            }
        }


        /// <summary>
        /// Copies a ZRapor summary for the period BasTarih to BitTarih into SunucuZRapor. FirmaId,
        /// the two dates and 23 figures from zr fill 26 columns through slots 0 to 25. Adding a
        /// figure means adding its column, a new slot and its argument at matching positions. A
        /// missing argument makes string.Format throw FormatException, and the method then returns
        /// 0.
        /// </summary>
        public static int SunucuZRapor(System.Data.SqlClient.SqlConnection con,
        ZRapor zr,
        int FirmaId,
        DateTime BasTarih,
        DateTime BitTarih)
        {
            try
            {
                // ToplamPerakendeSatisAdet is written with its plain ToString, while every other
                // figure, ToplamCariSatisAdet included, goes through Format.Dec.
                string sorgu = string.Format(@"
                                   INSERT INTO[dbo].[SunucuZRapor]
                                   ([FirmaId]
                                   ,[BasTarih]
                                   ,[BitTarih]
                                   ,[ToplamPerakendeSatisAdet]
                                   ,[ToplamPerakendeSatisTutar]
                                   ,[PerakendeSatisMaliyet]
                                   ,[PerakendeKar]
                                   ,[PerakendeNakitOdeme]
                                   ,[PerakendeKrediKartiOdeme]
                                   ,[PerakendeBonusOdeme]
                                   ,[PerakendeIskonto]
                                   ,[ToplamCariSatisAdet]
                                   ,[ToplamCariSatisTutar]
                                   ,[CariSatisMaliyet]
                                   ,[CariKar]
                                   ,[CariNakitOdeme]
                                   ,[CariKrediKartiOdeme]
                                   ,[CariIskonto]
                                   ,[NakitToplam]
                                   ,[KKToplam]
                                   ,[Masraf]
                                   ,[ToplamMaliyet]
                                   ,[CariOdeme]
                                   ,[IadeToplam]
                                   ,[ToplamKar]
                                   ,[Kasa]
                                    )
                                    VALUES
                                   ({0}
                                   ,{1}
                                   ,{2}
                                   ,{3}
                                   ,{4}
                                   ,{5}
                                   ,{6}
                                   ,{7}
                                   ,{8}
                                   ,{9}
                                   ,{10}
                                   ,{11}
                                   ,{12}
                                   ,{13}
                                   ,{14}
                                   ,{15}
                                   ,{16}
                                   ,{17}
                                   ,{18}
                                   ,{19}
                                   ,{20}
                                   ,{21}
                                   ,{22}
                                   ,{23}
                                   ,{24}
                                   ,{25}
                                   ) select SCOPE_IDENTITY()",
                                   FirmaId,
                                   Format.Trh(BasTarih, true),
                                   Format.Trh(BitTarih, true),
                                   zr.ToplamPerakendeSatisAdet,
                                   Format.Dec(zr.ToplamPerakendeSatisTutar),
                                   Format.Dec(zr.PerakendeSatisMaliyet),
                                   Format.Dec(zr.PerakendeKar),
                                   Format.Dec(zr.PerakendeNakitOdeme),
                                   Format.Dec(zr.PerakendeKrediKartiOdeme),
                                   Format.Dec(zr.PerakendeBonusOdeme),
                                   Format.Dec(zr.PerakendeIskonto),
                                   Format.Dec(zr.ToplamCariSatisAdet),
                                   Format.Dec(zr.ToplamCariSatisTutar),
                                   Format.Dec(zr.CariSatisMaliyet),
                                   Format.Dec(zr.CariKar),
                                   Format.Dec(zr.CariNakitOdeme),
                                   Format.Dec(zr.CariKrediKartiOdeme),
                                   Format.Dec(zr.CariIskonto),
                                   Format.Dec(zr.NakitToplam),
                                   Format.Dec(zr.KKToplam),
                                   Format.Dec(zr.Masraf),
                                   Format.Dec(zr.ToplamMaliyet),
                                   Format.Dec(zr.CariOdeme),
                                   Format.Dec(zr.IadeToplam),
                                   Format.Dec(zr.ToplamKar),
                                   Format.Dec(zr.Kasa)
                                   );
                var sonuc = con.Query<int>(sorgu).FirstOrDefault();
                return sonuc;
            }
            catch (Exception ex)
            {
                var ss = ex.ToString();
                LibdbHelper db = new LibdbHelper();
                Lib.Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return 0;
            }
        }


        /// <summary>
        /// Inserts a cash movement into SunucuKasa, with only Aciklama bound as a parameter, and
        /// returns the new identity. On failure it returns 0 without writing any log entry.
        /// </summary>
        public static int SunucuKasa(System.Data.SqlClient.SqlConnection con,
        int FirmaId,
        DateTime Tarih,
        int Tip,
        decimal Tutar,
        int CariId,
        int OdemeTipi,
        string Aciklama
    )
        {
            try
            {
                string sorgu = string.Format(@"
                                   INSERT INTO[dbo].[SunucuKasa]
                                   ([FirmaId]
                                   ,[Tarih]
                                   ,[Tip]
                                   ,[Tutar]
                                   ,[CariId]
                                   ,[OdemeTipi]
                                   ,[Aciklama]
                                    )
                                    VALUES
                                   ({0}
                                   ,{1}
                                   ,{2}
                                   ,{3}
                                   ,{4}
                                   ,{5}
                                   ,{6}                   
                                   ) select SCOPE_IDENTITY()",
                                   FirmaId,
                                   Format.Trh(Tarih, true),
                                   Tip,
                                   Format.Dec(Tutar),
                                   CariId,
                                   OdemeTipi,
                                   "@Aciklama"
                                   );
                var sonuc = con.Query<int>(sorgu, new { Aciklama }).FirstOrDefault();
                return sonuc;
            }
            catch (Exception ex)
            {
                var ss = ex.ToString();
                LibdbHelper db = new LibdbHelper();
                return 0;
            }
        }


        /// <summary>
        /// Copies a product into SunucuUrun, storing f.Id as LocalId and including KategoriId, the
        /// category name, Stok and CariId. Returns the new identity, or 0 with no log entry on
        /// failure.
        /// </summary>
        public static int SunucuUrun(System.Data.SqlClient.SqlConnection con,
            int FirmaId,
            frUrun f
        )
        {
            try
            {
                LibdbHelper db = new LibdbHelper();

                string sorgu = string.Format(@"
                                   INSERT INTO[dbo].[SunucuUrun]
                                   ([FirmaId]
                                   ,[LocalId]
                                   ,[KategoriId]
                                   ,[Kategori]
                                   ,[Ad]
                                   ,[Barkod]
                                   ,[AlisFiyat]
                                   ,[SatisFiyat]
                                   ,[Stok]
                                   ,[CariId]
                                    )
                                    VALUES      
                                   ({0}
                                   ,{1}
                                   ,{2}
                                   ,{3}
                                   ,{4}
                                   ,{5}
                                   ,{6}
                                   ,{7}
                                   ,{8}
                                   ,{9}
                                   ) select SCOPE_IDENTITY()",
                                   FirmaId,
                                   f.Id,
                                   f.KategoriId,
                                   "@Kategori",
                                   "@Ad",
                                   "@Barkod",
                                   Format.Dec(f.AlisFiyat),
                                   Format.Dec(f.SatisFiyat),
                                   Format.Dec(f.Stok),
                                   f.CariId
                                   );
                // The projection new { f.Kategori, f.Ad, f.Barkod } names each property after its
                // member, so they bind to @Kategori, @Ad and @Barkod.
                var sonuc = con.Query<int>(sorgu, new { f.Kategori, f.Ad, f.Barkod }).FirstOrDefault();
                return sonuc;



            }
            catch (Exception ex)
            {
                var ss = ex.ToString();
                LibdbHelper db = new LibdbHelper();
                return 0;
            }
        }

        /// <summary>
        /// A narrower form of SunucuUrun that writes only FirmaId, KategoriId, Ad, Barkod and both
        /// prices. LocalId, Kategori, Stok and CariId get what the table assigns to omitted
        /// columns. Like SunucuUrun, it returns 0 without a log entry on failure.
        /// </summary>
        public static int SunucuUrunStoksuz(System.Data.SqlClient.SqlConnection con,
            int FirmaId,
            frUrun f
        )
        {
            try
            {
                LibdbHelper db = new LibdbHelper();

                string sorgu = string.Format(@"
                                   INSERT INTO [SunucuUrun]
                                   ([FirmaId]
                                   ,[KategoriId]
                                   ,[Ad]
                                   ,[Barkod]
                                   ,[AlisFiyat]
                                   ,[SatisFiyat]
                                    )
                                    VALUES      
                                   ({0}
                                   ,{1}
                                   ,{2}
                                   ,{3}
                                   ,{4}
                                   ,{5}
                                   ) select SCOPE_IDENTITY()",
                                   FirmaId,
                                   f.KategoriId,
                                   "@Ad",
                                   "@Barkod",
                                   Format.Dec(f.AlisFiyat),
                                   Format.Dec(f.SatisFiyat)
                                   );
                var sonuc = con.Query<int>(sorgu, new { f.Ad, f.Barkod }).FirstOrDefault();
                return sonuc;



            }
            catch (Exception ex)
            {
                var ss = ex.ToString();
                LibdbHelper db = new LibdbHelper();
                return 0;
            }
        }



        /// <summary>
        /// Sets FaturaNo on one frFis row and returns the row count from Execute: 1 when Id exists
        /// and 0 when it does not, the same value a failure returns. Unlike the other methods, the
        /// error is logged through the same con that was used for the update.
        /// </summary>
        public static int FaturaUpdate(System.Data.SqlClient.SqlConnection con, int Id, string FaturaNo)
        {
            try
            {
                string sorgu = string.Format(@"UPDATE [dbo].[frFis]
                                   SET [FaturaNo] = {0}
                                     WHERE Id = {1}", "@FaturaNo", Id);
                var sonuc = con.Execute(sorgu, new { FaturaNo });
                return sonuc;
            }
            catch (Exception ex)
            {
                Lib.Log.Yzdb(con, ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return 0;
            }
        }
        /// <summary>
        /// Creates a receipt header through sp_AddFis and returns the first integer the procedure
        /// selects, or 0 when it selects nothing or fails. No Id is passed, unlike Urun's call to
        /// sp_AddUrun.
        /// </summary>
        public static int Fis(System.Data.SqlClient.SqlConnection con, frFis f)
        {
            try
            {
                var sonuc = con.Query<int>("sp_AddFis", new
                {
                    Aktif = f.Aktif,
                    KullaniciId = f.KullaniciId,
                    CariId = f.CariId,
                    Tip = f.Tip,
                    Aciklama = f.Aciklama,
                    FaturaNo = f.FaturaNo,
                    AlinanPara = f.AlinanPara,
                    Tarih = f.Tarih
                }, commandTimeout: int.MaxValue, commandType: System.Data.CommandType.StoredProcedure).FirstOrDefault();

                return sonuc;
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Lib.Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return 0;
            }
        }
        /// <summary>
        /// Inserts a frFis row directly instead of calling sp_AddFis, always with Aktif set to true
        /// whatever f.Aktif holds. AlinanPara and Tarih are rendered by Format.Dec and Format.Trh,
        /// while Aciklama and FaturaNo are bound. Returns the new identity.
        /// </summary>
        public static int Fatura(System.Data.SqlClient.SqlConnection con, frFis f)
        {
            try
            {
                string sorgu = string.Format(@"
                                   INSERT INTO [frFis]
                                   ([Aktif]
                                   ,[KullaniciId]
                                   ,[CariId]
                                   ,[Tip]
                                   ,[Aciklama]
                                   ,[FaturaNo]
                                   ,[AlinanPara]
                                   ,[Tarih])
                                    VALUES      
                                   ({0}
                                   ,{1}
                                   ,{2}
                                   ,{3}
                                   ,{4}
                                   ,{5}
                                   ,{6}
                                   ,{7}
                                   ) select SCOPE_IDENTITY()",
                                   Format.Bit(true),
                                   f.KullaniciId,
                                   f.CariId,
                                   f.Tip,
                                   "@Aciklama",
                                   "@FaturaNo",
                                   Format.Dec(f.AlinanPara),
                                   Format.Trh(f.Tarih, true)
                                   );
                var sonuc = con.Query<int>(sorgu, new { f.Aciklama, f.FaturaNo }).FirstOrDefault();
                return sonuc;
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Lib.Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return 0;
            }
        }
        /// <summary>
        /// Adds one receipt line through sp_AddFisDetay and returns the procedure's first selected
        /// integer. The inner catch handles any failure of the query by logging it and returning 0.
        /// The outer catch runs only if that handling itself throws, for instance when Log.Yzdb
        /// fails, and then tries to log once more.
        /// </summary>
        public static int FisDetay(System.Data.SqlClient.SqlConnection con, frFisDetay fd)
        {
            try
            {
                try
                {


                    // Eight fields are sent and the product name is not among them, unlike
                    // SunucuFisDetay, which receives it as Urun.
                    var sonuc = con.Query<int>("sp_AddFisDetay", new
                    {
                        Aktif = fd.Aktif,
                        FisId = fd.FisId,
                        UrunId = fd.UrunId,
                        Fiyat = fd.Fiyat,
                        Miktar = fd.Miktar,
                        CariId = fd.CariId,
                        KdvYuzde = fd.KdvYuzde,
                        SaticiId = fd.SaticiId
                    }, commandTimeout: int.MaxValue, commandType: System.Data.CommandType.StoredProcedure).FirstOrDefault();

                    return sonuc;
                }
                catch (Exception ex)
                {
                    LibdbHelper db = new LibdbHelper();
                    Lib.Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                    return 0;
                }
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Lib.Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return 0;
            }
        }
        /// <summary>
        /// Inserts a payment into frOdeme with Aktif fixed at 1 and returns its identity. No date
        /// column is written, unlike SunucuOdeme, and every value is in the SQL text, so nothing is
        /// bound.
        /// </summary>
        public static int Odeme(System.Data.SqlClient.SqlConnection con, frOdeme f)
        {
            try
            {

                string sorgu = string.Format(@"INSERT INTO [dbo].[frOdeme]
                                           ([Aktif]
                                           ,[FisId]
                                           ,[Tutar]
                                           ,[CariId]
                                           ,[OdemeTipiId])
                                     VALUES
                                           ({0}
                                           ,{1}
                                           ,{2}
                                           ,{3}
                                           ,{4})
                                           select SCOPE_IDENTITY()",
                                     1,
                                     f.FisId,
                                     Format.Dec(f.Tutar),
                                     f.CariId,
                                     f.OdemeTipiId
                                    );
                var sonuc = con.Query<int>(sorgu).FirstOrDefault();
                return sonuc;
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Lib.Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return 0;
            }
        }
        /// <summary>
        /// Passes Id, AlisFiyat and KdvOran to sp_UpdateUrunAlis and returns the first integer it
        /// selects. No frTabloLog entry is written here, so purchase-price changes made through
        /// this call leave no history from this class, unlike Urun.
        /// </summary>
        public static int UrunAlis(System.Data.SqlClient.SqlConnection con,
                    int Id, decimal AlisFiyat, int KdvOran)
        {
            try
            {
                var sonuc = con.Query<int>("sp_UpdateUrunAlis", new
                {
                    Id = Id,
                    AlisFiyat = AlisFiyat,
                    KdvOran = KdvOran
                }, commandTimeout: int.MaxValue, commandType: System.Data.CommandType.StoredProcedure).FirstOrDefault();
                return sonuc;
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Lib.Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return 0;
            }
        }

        /// <summary>
        /// Sets Aktif to 1 on one category and returns the affected row count, which is 0 when
        /// KategoriId matches nothing.
        /// </summary>
        public static int KategoriAktif(System.Data.SqlClient.SqlConnection con, int KategoriId)
        {
            try
            {
                string sorgu = string.Format(@"UPDATE [dbo].[frKategori]
                                   SET [Aktif] = {0}  
                                     WHERE Id = {1}", 1, KategoriId);
                var sonuc = con.Execute(sorgu);
                return sonuc;
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Lib.Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return 0;
            }
        }
        /// <summary>
        /// Mirror of KategoriAktif that writes 0. The row stays in the table, so lookups must
        /// filter on Aktif to hide it.
        /// </summary>
        public static int KategoriPasif(System.Data.SqlClient.SqlConnection con, int KategoriId)
        {
            try
            {
                string sorgu = string.Format(@"UPDATE [dbo].[frKategori]
                                   SET [Aktif] = {0}  
                                     WHERE Id = {1}", 0, KategoriId);
                var sonuc = con.Execute(sorgu);
                return sonuc;
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Lib.Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return 0;
            }
        }
        /// <summary>
        /// Marks one customer inactive by Id and returns the affected row count.
        /// </summary>
        public static int CariPasif(System.Data.SqlClient.SqlConnection con, int CariId)
        {
            try
            {
                string sorgu = string.Format(@"UPDATE [dbo].[frCari]
                                   SET [Aktif] = {0}  
                                     WHERE Id = {1}", 0, CariId);
                var sonuc = con.Execute(sorgu);
                return sonuc;
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Lib.Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return 0;
            }
        }
        /// <summary>
        /// Reactivates customers by name rather than by Id, so every frCari row whose Ad equals
        /// CariAd becomes active. With two rows of the same name, the result is 2.
        /// </summary>
        public static int CariAktif(System.Data.SqlClient.SqlConnection con, string CariAd)
        {
            try
            {
                string sorgu = string.Format(@"UPDATE [dbo].[frCari]
                                   SET [Aktif] = {0}  
                                     WHERE Ad = {1}", 1, "@CariAd");
                var sonuc = con.Execute(sorgu, new { CariAd });
                return sonuc;
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Lib.Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return 0;
            }
        }
        /// <summary>
        /// Sets Aktif to 1 on one product by Id and returns the affected row count; no history row
        /// is written.
        /// </summary>
        public static int UrunAktif(System.Data.SqlClient.SqlConnection con, int UrunId)
        {
            try
            {
                string sorgu = string.Format(@"UPDATE [dbo].[frUrun]
                                   SET [Aktif] = {0}  
                                     WHERE Id = {1}", 1, UrunId);
                var sonuc = con.Execute(sorgu);
                return sonuc;
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Lib.Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return 0;
            }
        }

        /// <summary>
        /// Calls sp_UpdateGorev with GorevId sent as the parameter named Id, together with FirmaId
        /// and Yapildi, and returns the first integer the procedure selects.
        /// </summary>
        public static int GorevTamamla(System.Data.SqlClient.SqlConnection con,
                    int GorevId, int FirmaId, bool Yapildi)
        {
            try
            {
                var sonuc = con.Query<int>("sp_UpdateGorev", new
                {
                    Yapildi = Yapildi,
                    Id = GorevId,
                    FirmaId = FirmaId
                }, commandTimeout: int.MaxValue, commandType: System.Data.CommandType.StoredProcedure).FirstOrDefault();
                return sonuc;
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Lib.Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return 0;
            }
        }

        /// <summary>
        /// Requests an integer from a remote licence endpoint by sending the eleven arguments as
        /// query-string values. Returns that integer, or 0 on any failure. It takes no connection,
        /// yet failures are still logged to the database through LibdbHelper.
        /// </summary>
        public static int Lisans(
                string ana, string bi, string fir, string tel, string kod, string cpu, string hd,
        string an, string cd, string ma, string data
        )
        {
            try
            {
                // Each argument is appended as given after its key, in the order shown. The
                // request is a GET, and gzip responses are decompressed automatically.
                WebRequest req = WebRequest.Create("https://api.lisans.example/Api/LisansVer?ana=" + ana + "&bi=" + bi + "&fir=" + fir + "&tel=" + tel + "&kod=" + kod + "&cpu=" + cpu + "&hd=" + hd +
                              "&an=" + an + "&cd=" + cd + "&ma=" + ma + "&data=" + data);
                (req as HttpWebRequest).AutomaticDecompression = DecompressionMethods.GZip;

                string responseFromServer = "";

                // GetResponse throws WebException on error status codes and network failures, and
                // the catch turns that into 0. The nested using blocks close the reader, stream
                // and response in reverse order.
                using (HttpWebResponse response = (HttpWebResponse)req.GetResponse())
                {
                    using (Stream dataStream = response.GetResponseStream())
                    {
                        // Open the stream using a StreamReader for easy access.
                        using (StreamReader reader = new StreamReader(dataStream))
                        {
                            // Read the content.
                            responseFromServer = reader.ReadToEnd();
                        }
                    }
                }

                // The body must be a JSON integer: a body of 42 yields 42, while a body such as
                // abc makes JsonConvert throw and the method returns 0.
                var deserializeObject = Newtonsoft.Json.JsonConvert.DeserializeObject<int>(responseFromServer);

                return deserializeObject;
            }
            catch (Exception ex)
            {
                LibdbHelper db = new LibdbHelper();
                Lib.Log.Yzdb(db.con(), ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return 0;
            }

        }
    }
}
