-- Schema of the CENTRAL server database (pos_veritabani, the one LibdbHelper.Sunucu() opens):
-- the licence/company table frFirma, the shop tasks frGorev, the Sunucu* copies of the shops'
-- data that TalvaDex.Sunucu.AktarimBaslat sends, and the central stored procedures.
-- Run it once on an empty database. Batches are separated by lines holding only GO.
-- Written from the code (002_Lib/src: Ekle.Sunucu*, SunucuListe, SunucuBilgi, SunucuEkle,
-- SunucuGenel, Liste.Gorev, Ekle.GorevTamamla; 001_LanlaLin/src/frmGuncelle.cs). Plain T-SQL that
-- SQL Server 2008 R2 and later accept, kept to a subset that the SQLite stand-in in
-- stubs/SqlServer runs as well. No foreign keys. The shop's local database is schema.sql.
--
-- Every Sunucu* row belongs to one shop (FirmaId = frFirma.Id) and copies one local row:
-- LocalId is the local Id; SunucuFisDetay.FisId and SunucuOdeme.FisId are the local frFis.Id,
-- which is SunucuFis.LocalId. Tip, UrunId and OdemeTipiId follow the shop's conventions
-- (schema.sql).

-- The licence and company record (model frTalvaDex). Ekle.LisansOlustur inserts a key,
-- SunucuEkle.LisansVer fills in the machine, the Api/Sorgu endpoint writes SonAktarim,
-- AktarimGun and LocalVersiyon.
CREATE TABLE frFirma (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Anahtar nvarchar(50) NULL,
    Kullanildi bit NOT NULL DEFAULT 0,
    FirmaAdi nvarchar(100) NULL,
    Tel nvarchar(50) NULL,
    HddNo nvarchar(100) NULL,
    CpuNo nvarchar(100) NULL,
    AnakartNo nvarchar(100) NULL,
    CDiskNo nvarchar(100) NULL,
    BiosSerial nvarchar(100) NULL,
    Kod nvarchar(100) NULL,
    MacAdres nvarchar(50) NULL,
    DatabaseAdi nvarchar(100) NULL,
    BasTarih datetime NULL,
    SonGiris datetime NULL,
    Aktif bit NOT NULL DEFAULT 1,
    NoNet int NOT NULL DEFAULT 0,
    KullaniciAdi nvarchar(50) NULL,
    Sifre nvarchar(50) NULL,
    Aktarim bit NOT NULL DEFAULT 0,
    AktarimGun int NOT NULL DEFAULT 0,
    SonAktarim datetime NULL,
    Guncelleme bit NOT NULL DEFAULT 0,
    OtoGuncelleme bit NOT NULL DEFAULT 0,
    YedekAl bit NOT NULL DEFAULT 0,
    OtoYedekAl bit NOT NULL DEFAULT 0,
    LocalVersiyon decimal(18,5) NOT NULL DEFAULT 0,
    OdemeYapildi bit NOT NULL DEFAULT 0,
    Sira int NOT NULL DEFAULT 0
)
GO

-- Tasks for a shop (model frGorev): Surekli ones stay listed after they are done.
CREATE TABLE frGorev (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Aktif bit NOT NULL DEFAULT 1,
    FirmaId int NOT NULL DEFAULT 0,
    Gorev nvarchar(500) NULL,
    Yapildi bit NOT NULL DEFAULT 0,
    Surekli bit NOT NULL DEFAULT 0,
    YapilmaTarihi datetime NULL
)
GO

CREATE TABLE SunucuCari (
    Id int IDENTITY(1,1) PRIMARY KEY,
    LocalId int NOT NULL DEFAULT 0,
    FirmaId int NOT NULL DEFAULT 0,
    Ad nvarchar(100) NULL,
    Bakiye decimal(18,5) NOT NULL DEFAULT 0
)
GO

CREATE TABLE SunucuKategori (
    Id int IDENTITY(1,1) PRIMARY KEY,
    LocalId int NOT NULL DEFAULT 0,
    FirmaId int NOT NULL DEFAULT 0,
    Ad nvarchar(50) NULL,
    Aktif bit NOT NULL DEFAULT 1
)
GO

-- LocalId, Kategori, Stok and CariId stay NULL for the rows of Ekle.SunucuUrunStoksuz.
CREATE TABLE SunucuUrun (
    Id int IDENTITY(1,1) PRIMARY KEY,
    FirmaId int NOT NULL DEFAULT 0,
    LocalId int NULL,
    KategoriId int NOT NULL DEFAULT 0,
    Kategori nvarchar(50) NULL,
    Ad nvarchar(100) NULL,
    Barkod nvarchar(50) NULL,
    AlisFiyat decimal(18,5) NOT NULL DEFAULT 0,
    SatisFiyat decimal(18,5) NOT NULL DEFAULT 0,
    Stok decimal(18,5) NULL,
    CariId int NULL
)
GO

CREATE TABLE SunucuFis (
    Id int IDENTITY(1,1) PRIMARY KEY,
    FirmaId int NOT NULL DEFAULT 0,
    LocalId int NOT NULL DEFAULT 0,
    Aktif bit NOT NULL DEFAULT 1,
    KullaniciId int NOT NULL DEFAULT 0,
    Tarih datetime NULL,
    CariId int NOT NULL DEFAULT 0,
    Tip int NOT NULL DEFAULT 0,
    Aciklama nvarchar(250) NULL,
    SilinmeTarihi datetime NULL,
    SilinmeAciklama nvarchar(500) NULL,
    FaturaNo nvarchar(50) NULL
)
GO

-- Aktif is the receipt's; Tarih is the line's own (the transfer deletes by it).
CREATE TABLE SunucuFisDetay (
    Id int IDENTITY(1,1) PRIMARY KEY,
    FirmaId int NOT NULL DEFAULT 0,
    Aktif bit NOT NULL DEFAULT 1,
    FisId int NOT NULL DEFAULT 0,
    UrunId int NOT NULL DEFAULT 0,
    UrunAd nvarchar(100) NULL,
    Fiyat decimal(18,5) NOT NULL DEFAULT 0,
    Miktar decimal(18,5) NOT NULL DEFAULT 0,
    CariId int NOT NULL DEFAULT 0,
    KdvYuzde int NOT NULL DEFAULT 0,
    Tarih datetime NULL
)
GO

CREATE TABLE SunucuOdeme (
    Id int IDENTITY(1,1) PRIMARY KEY,
    FirmaId int NOT NULL DEFAULT 0,
    Aktif bit NOT NULL DEFAULT 1,
    FisId int NOT NULL DEFAULT 0,
    OdemeTipiId int NOT NULL DEFAULT 0,
    Tutar decimal(18,5) NOT NULL DEFAULT 0,
    CariId int NOT NULL DEFAULT 0,
    Tarih datetime NULL
)
GO

-- Money movements outside sales (local sp_ListKasa); OdemeTipi from Bilgi.OdemeTipi.
CREATE TABLE SunucuKasa (
    Id int IDENTITY(1,1) PRIMARY KEY,
    FirmaId int NOT NULL DEFAULT 0,
    Tarih datetime NULL,
    Tip int NOT NULL DEFAULT 0,
    Tutar decimal(18,5) NOT NULL DEFAULT 0,
    CariId int NOT NULL DEFAULT 0,
    OdemeTipi int NOT NULL DEFAULT 0,
    Aciklama nvarchar(250) NULL
)
GO

-- One Z report (model ZRapor) a day and shop, BasTarih..BitTarih being that day.
CREATE TABLE SunucuZRapor (
    Id int IDENTITY(1,1) PRIMARY KEY,
    FirmaId int NOT NULL DEFAULT 0,
    BasTarih datetime NULL,
    BitTarih datetime NULL,
    ToplamPerakendeSatisAdet int NOT NULL DEFAULT 0,
    ToplamPerakendeSatisTutar decimal(18,5) NOT NULL DEFAULT 0,
    PerakendeSatisMaliyet decimal(18,5) NOT NULL DEFAULT 0,
    PerakendeKar decimal(18,5) NOT NULL DEFAULT 0,
    PerakendeNakitOdeme decimal(18,5) NOT NULL DEFAULT 0,
    PerakendeKrediKartiOdeme decimal(18,5) NOT NULL DEFAULT 0,
    PerakendeBonusOdeme decimal(18,5) NOT NULL DEFAULT 0,
    PerakendeIskonto decimal(18,5) NOT NULL DEFAULT 0,
    ToplamCariSatisAdet int NOT NULL DEFAULT 0,
    ToplamCariSatisTutar decimal(18,5) NOT NULL DEFAULT 0,
    CariSatisMaliyet decimal(18,5) NOT NULL DEFAULT 0,
    CariKar decimal(18,5) NOT NULL DEFAULT 0,
    CariNakitOdeme decimal(18,5) NOT NULL DEFAULT 0,
    CariKrediKartiOdeme decimal(18,5) NOT NULL DEFAULT 0,
    CariIskonto decimal(18,5) NOT NULL DEFAULT 0,
    NakitToplam decimal(18,5) NOT NULL DEFAULT 0,
    KKToplam decimal(18,5) NOT NULL DEFAULT 0,
    Masraf decimal(18,5) NOT NULL DEFAULT 0,
    ToplamMaliyet decimal(18,5) NOT NULL DEFAULT 0,
    CariOdeme decimal(18,5) NOT NULL DEFAULT 0,
    IadeToplam decimal(18,5) NOT NULL DEFAULT 0,
    ToplamKar decimal(18,5) NOT NULL DEFAULT 0,
    Kasa decimal(18,5) NOT NULL DEFAULT 0
)
GO

CREATE TABLE SunucuLog (
    Id int IDENTITY(1,1) PRIMARY KEY,
    FirmaId int NOT NULL DEFAULT 0,
    Tarih datetime NULL,
    Form nvarchar(100) NULL,
    Islem nvarchar(100) NULL,
    Exc nvarchar(max) NULL,
    KullaniciId int NOT NULL DEFAULT 0,
    LocalIp nvarchar(50) NULL
)
GO

-- Liste.Gorev(con, FirmaId) -> List<frGorev>: the shop's active tasks still to do, and the
-- recurring ones, oldest first, with the company name as Firma.
CREATE PROCEDURE sp_ListGorev
    @FirmaId int
AS
SELECT g.*, f.FirmaAdi AS Firma
FROM frGorev g
LEFT JOIN frFirma f ON f.Id = g.FirmaId
WHERE g.FirmaId = @FirmaId AND g.Aktif = 1 AND (g.Yapildi = 0 OR g.Surekli = 1)
ORDER BY g.Id
GO

-- Ekle.GorevTamamla(con, GorevId, FirmaId, Yapildi) -> 1 when the shop's task was marked,
-- else 0.
CREATE PROCEDURE sp_UpdateGorev
    @Yapildi bit,
    @Id int,
    @FirmaId int
AS
UPDATE frGorev SET Yapildi = @Yapildi, YapilmaTarihi = GETDATE()
WHERE Id = @Id AND FirmaId = @FirmaId;
SELECT COUNT(*) FROM frGorev WHERE Id = @Id AND FirmaId = @FirmaId
GO

-- SunucuBilgi.Lisans(con, Nereden, RegAnahtar) -> frTalvaDex: the licence of that key.
-- Nereden tells which program asks; every caller gets the same row.
CREATE PROCEDURE sp_ListTalvaDex
    @Nereden int = 0,
    @RegAnahtar nvarchar(50)
AS
SELECT f.*
FROM frFirma f
WHERE f.Anahtar = @RegAnahtar
ORDER BY f.Id
GO

-- SunucuListe.CariEkstre(con, FirmaId, CariId, BasTarih, BitTarih) -> List<frFisDetay>: the
-- statement of one of the shop's cari accounts (CariId = the shop's local cari Id) from the
-- copied receipts in the range: a row a line, Borc for Tip 1, 4, 5 and Alacak for Tip 3, 6
-- (the shop's rule), Hesap the running Borc - Alacak in Tarih order.
CREATE PROCEDURE sp_SunucuCariEkstre
    @BasTarih datetime,
    @BitTarih datetime,
    @FirmaId int,
    @CariId int
AS
SELECT t.*,
    CAST((SELECT SUM(CASE WHEN f2.Tip IN (1, 4, 5) THEN d2.Miktar * d2.Fiyat
                          WHEN f2.Tip IN (3, 6) THEN -d2.Miktar * d2.Fiyat ELSE 0 END)
          FROM SunucuFisDetay d2
          INNER JOIN SunucuFis f2 ON f2.LocalId = d2.FisId AND f2.FirmaId = d2.FirmaId
          WHERE f2.FirmaId = @FirmaId AND f2.CariId = @CariId AND f2.Aktif = 1 AND f2.Tip <> 10
              AND f2.Tarih >= @BasTarih AND f2.Tarih <= @BitTarih
              AND (f2.Tarih < t.Tarih OR (f2.Tarih = t.Tarih AND d2.Id <= t.Id))) AS decimal(18,5)) AS Hesap
FROM (
    SELECT sfd.Id, sfd.FirmaId, sfd.FisId, sf.Tarih, sf.Tip, sfd.UrunId, sfd.UrunAd, sfd.Miktar, sfd.Fiyat,
        CAST(sfd.Miktar * sfd.Fiyat AS decimal(18,5)) AS Tutar,
        CAST(CASE WHEN sf.Tip IN (1, 4, 5) THEN sfd.Miktar * sfd.Fiyat ELSE 0 END AS decimal(18,5)) AS Borc,
        CAST(CASE WHEN sf.Tip IN (3, 6) THEN sfd.Miktar * sfd.Fiyat ELSE 0 END AS decimal(18,5)) AS Alacak,
        sf.CariId, c.Ad AS CariAd, sf.Aciklama
    FROM SunucuFisDetay sfd
    INNER JOIN SunucuFis sf ON sf.LocalId = sfd.FisId AND sf.FirmaId = sfd.FirmaId
    LEFT JOIN SunucuCari c ON c.LocalId = sf.CariId AND c.FirmaId = sf.FirmaId
    WHERE sf.FirmaId = @FirmaId AND sf.CariId = @CariId AND sf.Aktif = 1 AND sf.Tip <> 10
        AND sf.Tarih >= @BasTarih AND sf.Tarih <= @BitTarih
) t
ORDER BY t.Tarih, t.Id
GO

-- SunucuListe.UrunSatis(con, dil, FirmaId, BasTarih, BitTarih) ->
-- List<SunucuUrunSatisToplamModel>: the shop's product sales (Tip 1, product lines) in the
-- range, one row a product name, the largest total first.
CREATE PROCEDURE sp_SunucuUrunSatisToplamlar
    @BasTarih datetime,
    @BitTarih datetime,
    @FirmaId int
AS
SELECT sfd.UrunAd AS UrunAd,
    CAST(SUM(sfd.Miktar) AS decimal(18,5)) AS Miktar,
    CAST(SUM(sfd.Miktar * sfd.Fiyat) AS decimal(18,5)) AS Tutar
FROM SunucuFisDetay sfd
INNER JOIN SunucuFis sf ON sf.LocalId = sfd.FisId AND sf.FirmaId = sfd.FirmaId
WHERE sfd.FirmaId = @FirmaId AND sf.Aktif = 1 AND sf.Tip = 1 AND sfd.UrunId > 0
    AND sf.Tarih >= @BasTarih AND sf.Tarih <= @BitTarih
GROUP BY sfd.UrunAd
ORDER BY Tutar DESC, UrunAd
GO
