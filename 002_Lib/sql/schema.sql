-- Schema of the shop's LOCAL database (the one LibdbHelper.con() opens): tables, views,
-- the sixteen local stored procedures and the first user, as a fresh install leaves them.
-- Run it once on an empty database. Batches are separated by lines holding only GO.
-- Written from the code (002_Lib/src, 003_TalvaDex/src); the central server database
-- (frFirma, Sunucu* tables, sp_ListGorev, sp_UpdateGorev, ...) is not part of this file.
-- Plain T-SQL that SQL Server 2008 R2 and later accept, kept to a subset that the SQLite
-- stand-in in stubs/SqlServer runs as well. No foreign keys.
--
-- Data conventions the procedures follow:
--   frFis.Tip: 1 sale, 2 production, 3 purchase invoice, 4 sales invoice, 5 expense /
--   payment to a cari, 6 collection, 7 return, 8 stock count, 9 held receipt, 10 quote.
--   CariId 0 = retail. frFisDetay.UrunId: >0 product, 0 money line, -1 discount line.
--   frOdeme.OdemeTipiId: 1 cash, 2 card, 3 bonus. Rows with Aktif = 0 are deleted.
--   Stock (Liste.UrunHareket): Tip 1 and 4 subtract, Tip 2, 3 and 7 add, Tip 8 (count)
--   sets the stock to the counted quantity; so stock = the last count's quantity (0 with
--   no count) plus the movements after it, ordered by frFis.Tarih then frFisDetay.Id.

CREATE TABLE frKullanici (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Ad nvarchar(50) NULL,
    Parola nvarchar(50) NULL,
    Aktif bit NOT NULL DEFAULT 1,
    PrimYuzde int NOT NULL DEFAULT 0,
    AcilisEkran nvarchar(50) NULL,
    Ver int NOT NULL DEFAULT 30,
    LocalIp nvarchar(50) NULL,
    PcKullanici nvarchar(50) NULL,
    PcAdi nvarchar(100) NULL
)
GO

CREATE TABLE frYetki (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Ad nvarchar(50) NULL,
    KullaniciId int NOT NULL DEFAULT 0,
    Durum bit NOT NULL DEFAULT 0
)
GO

-- Exactly these four columns: Liste.Kategori selects k.* and groups by k.Ad, k.Id,
-- k.SiraNo, k.Aktif.
CREATE TABLE frKategori (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Ad nvarchar(50) NULL,
    SiraNo int NOT NULL DEFAULT 0,
    Aktif bit NOT NULL DEFAULT 1
)
GO

CREATE TABLE frUrun (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Ad nvarchar(100) NULL,
    Aktif bit NOT NULL DEFAULT 1,
    KategoriId int NOT NULL DEFAULT 0,
    Dokunmatik bit NOT NULL DEFAULT 0,
    Tartim bit NOT NULL DEFAULT 0,
    AlisFiyat decimal(18,5) NOT NULL DEFAULT 0,
    SatisFiyat decimal(18,5) NOT NULL DEFAULT 0,
    Barkod nvarchar(50) NULL,
    KdvOrani int NOT NULL DEFAULT 0,
    PluNo int NOT NULL DEFAULT 0,
    Minimal int NOT NULL DEFAULT 0,
    SiraNo int NOT NULL DEFAULT 0,
    CariId int NOT NULL DEFAULT 0,
    Tarih datetime NULL
)
GO

-- Extra barcodes of a product; read only by Liste.EnderposUrun.
CREATE TABLE frBarkod (
    Id int IDENTITY(1,1) PRIMARY KEY,
    UrunId int NOT NULL DEFAULT 0,
    Barkod nvarchar(50) NULL
)
GO

CREATE TABLE frCari (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Aktif bit NOT NULL DEFAULT 1,
    Ad nvarchar(100) NULL,
    Tip int NOT NULL DEFAULT 0,
    Telefon nvarchar(50) NULL,
    Tel1 nvarchar(50) NULL,
    Adres nvarchar(500) NULL,
    Yetkili nvarchar(100) NULL,
    VDaire nvarchar(100) NULL,
    VNo nvarchar(50) NULL,
    Il nvarchar(50) NULL,
    Ilce nvarchar(50) NULL
)
GO

CREATE TABLE frFis (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Aktif bit NOT NULL DEFAULT 1,
    KullaniciId int NOT NULL DEFAULT 0,
    CariId int NOT NULL DEFAULT 0,
    Tip int NOT NULL DEFAULT 0,
    Aciklama nvarchar(250) NULL,
    FaturaNo nvarchar(50) NULL,
    AlinanPara decimal(18,5) NOT NULL DEFAULT 0,
    Tarih datetime NULL,
    SilinmeTarihi datetime NULL,
    SilinmeAciklama nvarchar(500) NULL
)
GO

CREATE TABLE frFisDetay (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Aktif bit NOT NULL DEFAULT 1,
    FisId int NOT NULL DEFAULT 0,
    UrunId int NOT NULL DEFAULT 0,
    Fiyat decimal(18,5) NOT NULL DEFAULT 0,
    Miktar decimal(18,5) NOT NULL DEFAULT 0,
    CariId int NOT NULL DEFAULT 0,
    KdvYuzde int NOT NULL DEFAULT 0,
    SaticiId int NOT NULL DEFAULT 0
)
GO

CREATE TABLE frOdeme (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Aktif bit NOT NULL DEFAULT 1,
    FisId int NOT NULL DEFAULT 0,
    Tutar decimal(18,5) NOT NULL DEFAULT 0,
    CariId int NOT NULL DEFAULT 0,
    OdemeTipiId int NOT NULL DEFAULT 0
)
GO

CREATE TABLE frSatisLog (
    Id int IDENTITY(1,1) PRIMARY KEY,
    UrunId int NOT NULL DEFAULT 0,
    KullaniciId int NOT NULL DEFAULT 0,
    Tarih datetime NULL,
    Aciklama nvarchar(250) NULL,
    EskiMiktar decimal(18,5) NOT NULL DEFAULT 0,
    YeniMiktar decimal(18,5) NOT NULL DEFAULT 0
)
GO

CREATE TABLE frLog (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Detay nvarchar(max) NULL,
    Form nvarchar(100) NULL,
    Tarih datetime NULL,
    Kullanici int NOT NULL DEFAULT 0,
    Islem nvarchar(100) NULL,
    Exc nvarchar(max) NULL,
    LocalIp nvarchar(50) NULL,
    Gon bit NOT NULL DEFAULT 0
)
GO

CREATE TABLE frTabloLog (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Tablo nvarchar(50) NULL,
    Sutun nvarchar(50) NULL,
    BirimId int NOT NULL DEFAULT 0,
    EskiDeger nvarchar(250) NULL,
    YeniDeger nvarchar(250) NULL,
    Tarih datetime NULL,
    LocalIp nvarchar(50) NULL,
    PcAdi nvarchar(100) NULL,
    KullaniciId int NOT NULL DEFAULT 0
)
GO

-- Bilgi.Yetki reads the rights through this name.
CREATE VIEW frYetkiA AS
SELECT Id, Ad, KullaniciId, Durum FROM frYetki
GO

-- Stock of every product by the rule above (used by sp_UrunStok, sp_ListStok,
-- sp_ListMinial, sp_UrunBul). s is the last active count line of the product.
CREATE VIEW vwUrunStok AS
SELECT u.Id AS UrunId,
    CAST(COALESCE(s.Miktar, 0) + COALESCE((
        SELECT SUM(CASE WHEN f.Tip IN (1, 4) THEN -fd.Miktar ELSE fd.Miktar END)
        FROM frFisDetay fd
        INNER JOIN frFis f ON f.Id = fd.FisId
        WHERE fd.UrunId = u.Id AND fd.Aktif = 1 AND f.Aktif = 1 AND f.Tip IN (1, 2, 3, 4, 7)
            AND (s.Id IS NULL OR f.Tarih > s.Tarih OR (f.Tarih = s.Tarih AND fd.Id > s.Id))
    ), 0) AS decimal(18,5)) AS Stok
FROM frUrun u
LEFT JOIN (
    SELECT c.Id, c.UrunId, c.Miktar, cf.Tarih
    FROM frFisDetay c
    INNER JOIN frFis cf ON cf.Id = c.FisId
    WHERE c.Aktif = 1 AND cf.Aktif = 1 AND cf.Tip = 8
        AND NOT EXISTS (
            SELECT 1 FROM frFisDetay c2
            INNER JOIN frFis cf2 ON cf2.Id = c2.FisId
            WHERE c2.UrunId = c.UrunId AND c2.Aktif = 1 AND cf2.Aktif = 1 AND cf2.Tip = 8
                AND (cf2.Tarih > cf.Tarih OR (cf2.Tarih = cf.Tarih AND c2.Id > c.Id))
        )
) s ON s.UrunId = u.Id
GO

-- Bilgi.UrunBul(con, Tip, barkod, Ad) -> frUrun (first row). Tip 1: by barcode,
-- Tip 2: by name, any other Tip: barcode or name. Inactive products are found too
-- (after the active ones), so a caller can offer Ekle.UrunAktif.
CREATE PROCEDURE sp_UrunBul
    @Tip int = 0,
    @Barkod nvarchar(50) = NULL,
    @Ad nvarchar(100) = NULL
AS
SELECT u.*, k.Ad AS Kategori, s.Stok
FROM frUrun u
LEFT JOIN frKategori k ON k.Id = u.KategoriId
INNER JOIN vwUrunStok s ON s.UrunId = u.Id
WHERE (@Tip <> 2 AND @Barkod <> '' AND u.Barkod = @Barkod)
    OR (@Tip <> 1 AND @Ad <> '' AND u.Ad = @Ad)
ORDER BY u.Aktif DESC, u.Id DESC
GO

-- Bilgi.KategoriBul(con, Ad) -> frKategori (first row), active ones first.
CREATE PROCEDURE sp_KategoriBul
    @Ad nvarchar(50)
AS
SELECT k.*
FROM frKategori k
WHERE k.Ad = @Ad
ORDER BY k.Aktif DESC, k.Id
GO

-- Bilgi.Stok(con, UrunId) -> frUrun (first row) with its Stok.
CREATE PROCEDURE sp_ListStok
    @UrunId int
AS
SELECT u.*, k.Ad AS Kategori, s.Stok
FROM frUrun u
LEFT JOIN frKategori k ON k.Id = u.KategoriId
INNER JOIN vwUrunStok s ON s.UrunId = u.Id
WHERE u.Id = @UrunId
GO

-- Liste.UrunlerStok(con, SadeceStoklular) -> List<frUrun>: active products with Stok,
-- AlisToplam, SatisToplam. The caller sends the flag as the string "1"/"0" (Format.Bit);
-- 1 keeps only products with Stok > 0.
CREATE PROCEDURE sp_UrunStok
    @SadeceStoklular bit = 0
AS
SELECT u.*, k.Ad AS Kategori, s.Stok,
    CAST(s.Stok * u.AlisFiyat AS decimal(18,5)) AS AlisToplam,
    CAST(s.Stok * u.SatisFiyat AS decimal(18,5)) AS SatisToplam
FROM frUrun u
LEFT JOIN frKategori k ON k.Id = u.KategoriId
INNER JOIN vwUrunStok s ON s.UrunId = u.Id
WHERE u.Aktif = 1 AND (CAST(@SadeceStoklular AS int) = 0 OR s.Stok > 0)
ORDER BY u.Ad
GO

-- Liste.UrunlerMinimal(con) -> List<frUrun>: active products whose stock is below their
-- Minimal, with Siparis = the quantity to order up to Minimal.
CREATE PROCEDURE sp_ListMinial
AS
SELECT u.*, k.Ad AS Kategori, s.Stok,
    CAST(u.Minimal - s.Stok AS decimal(18,5)) AS Siparis
FROM frUrun u
LEFT JOIN frKategori k ON k.Id = u.KategoriId
INNER JOIN vwUrunStok s ON s.UrunId = u.Id
WHERE u.Aktif = 1 AND u.Minimal > 0 AND s.Stok < u.Minimal
ORDER BY k.Ad, u.Ad
GO

-- Liste.UrunlerButon(con, kategoriId) -> List<frUrun>: the touch-screen buttons of one
-- category (the categories come from Liste.Kategori); 0 or less means every category.
CREATE PROCEDURE sp_ListUrunButon
    @kategoriId int = 0
AS
SELECT u.*, k.Ad AS Kategori
FROM frUrun u
LEFT JOIN frKategori k ON k.Id = u.KategoriId
WHERE u.Aktif = 1 AND u.Dokunmatik = 1
    AND (@kategoriId <= 0 OR u.KategoriId = @kategoriId)
ORDER BY u.SiraNo, u.Ad
GO

-- Liste.Kasa(con, BasTarih, BitTarih) -> List<frFisDetay>: the money movements outside
-- sales (Tip 5 expense / payment to a cari, Tip 6 collection) in the range, both ends
-- included. The sync (TalvaDex/Sunucu.cs) reads FisId, Tarih, Tip, Tutar, CariId, Aciklama.
CREATE PROCEDURE sp_ListKasa
    @BasTarih datetime,
    @BitTarih datetime
AS
SELECT fd.*, f.Tarih AS Tarih, f.Tip AS Tip,
    CAST(fd.Miktar * fd.Fiyat AS decimal(18,5)) AS Tutar,
    f.Aciklama AS Aciklama, c.Ad AS CariAd
FROM frFisDetay fd
INNER JOIN frFis f ON f.Id = fd.FisId
LEFT JOIN frCari c ON c.Id = f.CariId
WHERE f.Aktif = 1 AND fd.Aktif = 1 AND f.Tip IN (5, 6)
    AND f.Tarih >= @BasTarih AND f.Tarih <= @BitTarih
ORDER BY f.Tarih, fd.Id
GO

-- Liste.UrunSatisGroup(con, BasTarih, BitTarih, KasiyerId) -> List<UrunSatisGroup>:
-- product sales (Tip 1, product lines) in the range, one row a product. KasiyerId > 0
-- keeps that user's receipts, 0 or less all users ('Hepsi'). SatisFiyat is the average
-- price, AlisFiyat the product's current purchase price, KarYuzde = Kar * 100 / AlisToplam.
CREATE PROCEDURE sp_SatisListGroup
    @BasTarih datetime,
    @BitTarih datetime,
    @KasiyerId int = 0
AS
SELECT t.Tip,
    COALESCE((SELECT ka.Ad FROM frKullanici ka WHERE ka.Id = @KasiyerId), 'Hepsi') AS Kasiyer,
    t.KategoriId, t.UrunId, t.UrunAd, t.Miktar, t.ToplamTutar,
    CAST(CASE WHEN t.Miktar <> 0 THEN t.ToplamTutar * 1.0 / t.Miktar ELSE 0 END AS decimal(18,5)) AS SatisFiyat,
    t.AlisFiyat, t.AlisToplam,
    CAST(t.ToplamTutar - t.AlisToplam AS decimal(18,5)) AS Kar,
    CAST(CASE WHEN t.AlisToplam <> 0 THEN (t.ToplamTutar - t.AlisToplam) * 100.0 / t.AlisToplam ELSE 0 END AS decimal(18,5)) AS KarYuzde
FROM (
    SELECT f.Tip AS Tip, COALESCE(u.KategoriId, 0) AS KategoriId, fd.UrunId AS UrunId, u.Ad AS UrunAd,
        CAST(SUM(fd.Miktar) AS decimal(18,5)) AS Miktar,
        CAST(SUM(fd.Miktar * fd.Fiyat) AS decimal(18,5)) AS ToplamTutar,
        CAST(COALESCE(u.AlisFiyat, 0) AS decimal(18,5)) AS AlisFiyat,
        CAST(SUM(fd.Miktar) * COALESCE(u.AlisFiyat, 0) AS decimal(18,5)) AS AlisToplam
    FROM frFisDetay fd
    INNER JOIN frFis f ON f.Id = fd.FisId
    LEFT JOIN frUrun u ON u.Id = fd.UrunId
    WHERE f.Aktif = 1 AND fd.Aktif = 1 AND f.Tip = 1 AND fd.UrunId > 0
        AND f.Tarih >= @BasTarih AND f.Tarih <= @BitTarih
        AND (@KasiyerId <= 0 OR f.KullaniciId = @KasiyerId)
    GROUP BY f.Tip, fd.UrunId, u.Ad, u.KategoriId, u.AlisFiyat
) t
ORDER BY t.ToplamTutar DESC, t.UrunAd
GO

-- Liste.Cari(con, CariId) -> List<frCari> with Borc, Alacak, Hesap (= Bakiye = Borc -
-- Alacak; >= 0 means the cari owes). Same rule as Liste.EkstreCariFis: Borc sums the
-- active lines of receipts of Tip 1, 4, 5, Alacak those of Tip 3, 6. CariId > 0: that
-- cari (active or not); 0 or less: every active cari by name.
CREATE PROCEDURE sp_ListCari
    @CariId int = 0
AS
SELECT c.*,
    CAST(COALESCE(h.Borc, 0) AS decimal(18,5)) AS Borc,
    CAST(COALESCE(h.Alacak, 0) AS decimal(18,5)) AS Alacak,
    CAST(COALESCE(h.Borc, 0) - COALESCE(h.Alacak, 0) AS decimal(18,5)) AS Hesap,
    CAST(COALESCE(h.Borc, 0) - COALESCE(h.Alacak, 0) AS decimal(18,5)) AS Bakiye
FROM frCari c
LEFT JOIN (
    SELECT f.CariId AS CariId,
        SUM(CASE WHEN f.Tip IN (1, 4, 5) THEN fd.Miktar * fd.Fiyat ELSE 0 END) AS Borc,
        SUM(CASE WHEN f.Tip IN (3, 6) THEN fd.Miktar * fd.Fiyat ELSE 0 END) AS Alacak
    FROM frFisDetay fd
    INNER JOIN frFis f ON f.Id = fd.FisId
    WHERE f.Aktif = 1 AND fd.Aktif = 1 AND f.Tip IN (1, 3, 4, 5, 6)
    GROUP BY f.CariId
) h ON h.CariId = c.Id
WHERE (@CariId > 0 AND c.Id = @CariId) OR (@CariId <= 0 AND c.Aktif = 1)
ORDER BY c.Ad
GO

-- Liste.Fatura(con) -> List<frFis>: active invoices (Tip 3 purchase, Tip 4 sales),
-- newest first, with Cari, Kullanici and Tutar (sum of the active lines).
CREATE PROCEDURE sp_ListFatura
AS
SELECT f.*, c.Ad AS Cari, k.Ad AS Kullanici,
    CAST(COALESCE((SELECT SUM(fd.Miktar * fd.Fiyat) FROM frFisDetay fd
        WHERE fd.FisId = f.Id AND fd.Aktif = 1), 0) AS decimal(18,5)) AS Tutar
FROM frFis f
LEFT JOIN frCari c ON c.Id = f.CariId
LEFT JOIN frKullanici k ON k.Id = f.KullaniciId
WHERE f.Aktif = 1 AND f.Tip IN (3, 4)
ORDER BY f.Tarih DESC, f.Id DESC
GO

-- Ekle.Urun(con, frUrun) -> the product Id. Id > 0 updates that product, otherwise a new
-- product is inserted (Tarih = now).
CREATE PROCEDURE sp_AddUrun
    @Id int = 0,
    @Ad nvarchar(100) = NULL,
    @Aktif bit = 1,
    @KategoriId int = 0,
    @Dokunmatik bit = 0,
    @Tartim bit = 0,
    @AlisFiyat decimal(18,5) = 0,
    @SatisFiyat decimal(18,5) = 0,
    @Barkod nvarchar(50) = NULL,
    @KdvOrani int = 0,
    @PluNo int = 0,
    @Minimal int = 0,
    @SiraNo int = 0
AS
UPDATE frUrun SET Ad = @Ad, Aktif = @Aktif, KategoriId = @KategoriId, Dokunmatik = @Dokunmatik,
    Tartim = @Tartim, AlisFiyat = @AlisFiyat, SatisFiyat = @SatisFiyat, Barkod = @Barkod,
    KdvOrani = @KdvOrani, PluNo = @PluNo, Minimal = @Minimal, SiraNo = @SiraNo
WHERE Id = @Id AND @Id > 0;
INSERT INTO frUrun (Ad, Aktif, KategoriId, Dokunmatik, Tartim, AlisFiyat, SatisFiyat, Barkod,
    KdvOrani, PluNo, Minimal, SiraNo, CariId, Tarih)
SELECT @Ad, @Aktif, @KategoriId, @Dokunmatik, @Tartim, @AlisFiyat, @SatisFiyat, @Barkod,
    @KdvOrani, @PluNo, @Minimal, @SiraNo, 0, GETDATE()
WHERE @Id <= 0;
SELECT CASE WHEN @Id > 0 THEN @Id ELSE SCOPE_IDENTITY() END
GO

-- Ekle.Fis(con, frFis) -> the new frFis.Id (callers write lines only when it is > 0).
CREATE PROCEDURE sp_AddFis
    @Aktif bit = 1,
    @KullaniciId int = 0,
    @CariId int = 0,
    @Tip int = 0,
    @Aciklama nvarchar(250) = NULL,
    @FaturaNo nvarchar(50) = NULL,
    @AlinanPara decimal(18,5) = 0,
    @Tarih datetime = NULL
AS
INSERT INTO frFis (Aktif, KullaniciId, CariId, Tip, Aciklama, FaturaNo, AlinanPara, Tarih)
VALUES (@Aktif, @KullaniciId, @CariId, @Tip, @Aciklama, @FaturaNo, @AlinanPara, COALESCE(@Tarih, GETDATE()));
SELECT SCOPE_IDENTITY()
GO

-- Ekle.FisDetay(con, frFisDetay) -> the new frFisDetay.Id.
CREATE PROCEDURE sp_AddFisDetay
    @Aktif bit = 1,
    @FisId int,
    @UrunId int = 0,
    @Fiyat decimal(18,5) = 0,
    @Miktar decimal(18,5) = 0,
    @CariId int = 0,
    @KdvYuzde int = 0,
    @SaticiId int = 0
AS
INSERT INTO frFisDetay (Aktif, FisId, UrunId, Fiyat, Miktar, CariId, KdvYuzde, SaticiId)
VALUES (@Aktif, @FisId, @UrunId, @Fiyat, @Miktar, @CariId, @KdvYuzde, @SaticiId);
SELECT SCOPE_IDENTITY()
GO

-- Ekle.UrunAlis(con, Id, AlisFiyat, KdvOran): purchase price and VAT rate from a purchase
-- invoice. Returns 1 when the product exists, else 0.
CREATE PROCEDURE sp_UpdateUrunAlis
    @Id int,
    @AlisFiyat decimal(18,5),
    @KdvOran int
AS
UPDATE frUrun SET AlisFiyat = @AlisFiyat, KdvOrani = @KdvOran WHERE Id = @Id;
SELECT COUNT(*) FROM frUrun WHERE Id = @Id
GO

-- Sil.Fis(con, FisId): deletes the receipt with its lines and payments for good (the
-- soft delete with a reason is Sil.FisPasif). Returns 1 when the receipt is gone.
CREATE PROCEDURE sp_SilFis
    @FisId int
AS
DELETE FROM frOdeme WHERE FisId = @FisId;
DELETE FROM frFisDetay WHERE FisId = @FisId;
DELETE FROM frFis WHERE Id = @FisId;
SELECT CASE WHEN COUNT(*) = 0 THEN 1 ELSE 0 END FROM frFis WHERE Id = @FisId
GO

-- Sil.Urun(con, UrunId): takes the product out of use (Aktif = 0; its movements stay and
-- Ekle.UrunAktif brings it back). Returns 1 when the product exists, else 0.
CREATE PROCEDURE sp_SilUrun
    @UrunId int
AS
UPDATE frUrun SET Aktif = 0 WHERE Id = @UrunId;
SELECT COUNT(*) FROM frUrun WHERE Id = @UrunId
GO

-- The first user (Id 1): logs in with the password 1, with every right switched on so that it
-- can give rights to the users it makes.
INSERT INTO frKullanici (Ad, Parola, Aktif, PrimYuzde, AcilisEkran, Ver)
VALUES ('Admin', '1', 1, 0, 'AnaEkran', 30)
GO
INSERT INTO frYetki (Ad, KullaniciId, Durum) VALUES
(N'Fiyat Değiştirme', 1, 1),
(N'Fiş Sil', 1, 1),
(N'İskonto', 1, 1),
(N'Ürün Yönetimi', 1, 1),
(N'Ayarlara Giriş', 1, 1),
(N'Z Raporu', 1, 1),
(N'Kullanıcı İşlemleri', 1, 1),
(N'Satış Logları', 1, 1),
(N'Menü', 1, 1),
(N'İade Alımı', 1, 1),
(N'Fatura İşlemleri', 1, 1),
(N'Fatura Güncelle', 1, 1),
(N'Fatura Sil', 1, 1),
(N'Üretim İşlemleri', 1, 1),
(N'Sayım İşlemleri', 1, 1)
GO
