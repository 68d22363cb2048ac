/*
 * Declares plain data classes that contain only auto-properties and two public fields, with no
 * logic. Every total, text twin and link between records is therefore filled in by whatever code
 * builds these objects. Most classes derive from Entity and so carry Id, Aktif, FirmaId and Firma,
 * but several, such as frTalvaDex, frLog and RprZRapor, do not. Many classes pair a decimal with a
 * string copy, such as Tutar and strTutar, and nothing here keeps the two in step. No class
 * initializes its lists, so every List property is null until it is assigned.
 */
using System;
using System.Collections.Generic;

namespace Lib
{
    /// <summary>
    /// The empty constructor leaves every list and record null. Iterating ListUrun on a fresh
    /// ViewModel throws NullReferenceException, so callers must assign a property before reading
    /// it.
    /// </summary>
    public class ViewModel
    {
        public List<frCari> ListCari { get; set; }
        /// <summary>
        /// ListFirma and KayitFirma use frTalvaDex, which does not derive from Entity. Those items
        /// declare their own Id and Aktif but have no FirmaId.
        /// </summary>
        public List<frTalvaDex> ListFirma { get; set; }
        public List<frKategori> ListKategori { get; set; }
        public List<frFisDetay> ListFisDetay { get; set; }
        public List<frUrun> ListUrun { get; set; }

        public frCari KayitCari { get; set; }
        public frTalvaDex KayitFirma { get; set; }
        public frKategori KayitKategori { get; set; }
        public frKullanici KayitKullanici { get; set; }
        /// <summary>
        /// RaporZ and AktifUlke are public fields rather than properties. Anything that reflects
        /// only over properties skips them, and so does System.Text.Json with its default settings.
        /// </summary>
        public ZRapor RaporZ;
        public string AktifUlke;

        public ViewModel()
        {


        }
    }

  
    /// <summary>
    /// Holds Nakit, Kart and Toplam as decimals, each with a string twin. Nothing here checks that
    /// Nakit plus Kart equals Toplam.
    /// </summary>
    public class frZNakitKartMobil
    {
        public decimal Nakit { get; set; }
        public decimal Kart { get; set; }

        public string strNakit { get; set; }
        public string strKart { get; set; }

        public decimal Toplam { get; set; }
        public string strToplam { get; set; }

        /// <summary>
        /// nakitYuzde and kartYuzde are int, so a fractional value such as 66.67 must be rounded or
        /// truncated to 66 or 67 before it is stored.
        /// </summary>
        public int nakitYuzde { get; set; }
        public int kartYuzde { get; set; }

    }


    /// <summary>
    /// Supplies Id, Aktif, FirmaId and Firma to every derived class. FirmaId and Firma are
    /// independent properties, so setting one never updates the other.
    /// </summary>
    public class Entity
    {
        public int Id { get; set; }
        public bool Aktif { get; set; }
        public int FirmaId { get; set; }
        public string Firma { get; set; }

    }

    /// <summary>
    /// Response is a plain string, so a structured payload has to be serialized into it and parsed
    /// back out. Status and Message are set separately, and nothing ties them together.
    /// </summary>
    public class ApiResult
    {
        public Boolean Status { get; set; }
        public string Message { get; set; }
        public string Response { get; set; }
    }

    /// <summary>
    /// A frFis relates to frFisDetay rows in two ways: through the Detaylar list and through each
    /// row's FisId. Nothing here keeps the two consistent, and Detaylar stays null until assigned.
    /// </summary>
    public class frFis : Entity
    {
        /// <summary>
        /// LocalId is separate from the inherited Id, so a record can carry two identifiers at
        /// once. Code that matches records must pick the one it means.
        /// </summary>
        public int LocalId { get; set; }
        public int KullaniciId { get; set; }
        public DateTime Tarih { get; set; }

        public int CariId { get; set; }
        public int Tip { get; set; }
        public string Aciklama { get; set; }
        public string FaturaNo { get; set; }

        public decimal AlinanPara { get; set; }
        /// <summary>
        /// SilinmeTarihi is a non-nullable DateTime, so an unset value is DateTime.MinValue.
        /// Format.Trh turns any date more than 50 years before today, including that default, into
        /// SQL NULL.
        /// </summary>
        public DateTime SilinmeTarihi { get; set; }
        public string SilinmeAciklama { get; set; }

        /// <summary>
        /// Borc, Alacak, Tutar and Hesap are stored independently, with separate text twins
        /// strBorc, strAlacak and strTutar. No property is derived from another here.
        /// </summary>
        public decimal Borc { get; set; }
        public decimal Alacak { get; set; }

        public string Saat { get; set; }

        public string IslemTipi { get; set; }
        public decimal SafDeger { get; set; }

    

        public decimal Tutar { get; set; }
        public string strTutar { get; set; }

        /// <summary>
        /// Cari and Kullanici are strings stored next to the numeric CariId and KullaniciId. In
        /// frLog, by contrast, Kullanici is an int, so the same name holds different types.
        /// </summary>
        public string Cari { get; set; }
        public decimal Hesap { get; set; }

        public bool Gon { get; set; }
        public string Kullanici { get; set; }
        public string strTarih { get; set; }
        public string strSilinenTarih { get; set; }
        public bool Acik { get; set; }
        public string strBorc { get; set; }
        public string strAlacak { get; set; }

        public string strBilgisayarAdi { get; set; }
        public string strIpNo { get; set; }
        public string strSilenKullaniciAdi { get; set; }

        public List<frFisDetay> Detaylar { get; set; }
    }


    /// <summary>
    /// Does not derive from Entity. Miktar and Tutar hold decimals while strMiktar and strTutar
    /// hold text that is set separately.
    /// </summary>
    public class SunucuUrunSatisToplamModel
    {
        public string UrunAd { get; set; }

        public decimal Miktar { get; set; }
        public decimal Tutar { get; set; }

        public string strTutar { get; set; }
        public string strMiktar { get; set; }
    }


    /// <summary>
    /// Urun and UrunAd are two separate strings. Nothing here computes Tutar from Miktar and Fiyat,
    /// so changing one leaves the others as they were.
    /// </summary>
    public class frFisDetay : Entity
    {
        public int FisId { get; set; }

       
        public int UrunId { get; set; }
        public string Urun { get; set; }
        public string UrunAd { get; set; }
        public decimal  Miktar { get; set; }
        public decimal Fiyat { get; set; }

        public int CariId { get; set; }
        /// <summary>
        /// KdvYuzde holds whole numbers only. frUrun and FaturaSatir use an int named KdvOrani
        /// instead, so any copying between them has to pair the two names explicitly.
        /// </summary>
        public int KdvYuzde { get; set; }
        public int Tip { get; set; }

        public bool Gon { get; set; }

        public decimal  Tutar { get; set; }
       
        public DateTime Tarih { get; set; }
        public string Saat { get; set; }

        public string Aciklama { get; set; }
        public decimal Borc { get; set; }
        public decimal Alacak { get; set; }
        public decimal Hesap { get; set; }

        public string IslemTipi { get; set; }
        public decimal SafDeger { get; set; }

        public string CariAd { get; set; }
        public string FaturaNo { get; set; }

        public decimal AlisFiyat { get; set; }

        /// <summary>
        /// StrFiyat starts with a capital S while strMiktar and strTutar do not. C# names are
        /// case-sensitive, so each spelling must be used exactly.
        /// </summary>
        public string StrFiyat { get; set; }
        public string strMiktar { get; set; }
        public string strTutar { get; set; }

        public decimal Stok { get; set; }

        public int SaticiId { get; set; }

        public string strTarih { get; set; }
        public string strSilinenTarih { get; set; }
        public bool Acik { get; set; }
        public int itemSira { get; set; }
        public string strBilgisayarAdi { get; set; }
        public string strIpNo { get; set; }
        public string strSilenKullaniciAdi { get; set; }
        public int KullaniciId { get; set; }

        /// <summary>
        /// SilinenDetaylar holds more frFisDetay objects, so rows can nest inside rows. Nothing
        /// here limits the depth or prevents a row from appearing in its own list.
        /// </summary>
        public List<frFisDetay> SilinenDetaylar { get; set; }
    }


    /// <summary>
    /// OdemeTipiId and OdemeTipiStr are separate properties, so the text is never looked up from
    /// the id here.
    /// </summary>
    public class frOdeme : Entity
    {
        public int FisId { get; set; }
        public int OdemeTipiId { get; set; }
        public string OdemeTipiStr { get; set; }
        public decimal Tutar { get; set; }
        public int CariId { get; set; }
        public int Tip { get; set; }
        public int KullaniciId { get; set; }
        public DateTime Tarih { get; set; }
    }

    /// <summary>
    /// AlisToplam and SatisToplam sit beside AlisFiyat and SatisFiyat, but none of them is computed
    /// from Stok. Stok is decimal while Minimal is int, so comparing Stok 2.5 with Minimal 3
    /// promotes 3 to decimal.
    /// </summary>
    public class frUrun : Entity
    {
        public string Ad { get; set; }
        public int KategoriId { get; set; }
        public bool Dokunmatik { get; set; }
        public int CariId { get; set; }
        public decimal AlisFiyat { get; set; }
        public decimal SatisFiyat { get; set; }
        public string Barkod { get; set; }
        public string Kategori { get; set; }

        public int KdvOrani { get; set; }
        public bool Tartim { get; set; }
        public int PluNo { get; set; }
        public decimal Stok { get; set; }
        public decimal AlisToplam { get; set; }
        public decimal SatisToplam { get; set; }
        public int Minimal { get; set; }
        public decimal Siparis { get; set; }
        public int SiraNo { get; set; }
        public DateTime Tarih { get; set; }

        /// <summary>
        /// strSatisFiyat, strAlisFiyat and strStok are text twins filled in separately from their
        /// decimals.
        /// </summary>
        public string strSatisFiyat { get; set; }
        public string strAlisFiyat { get; set; }
        public string strStok { get; set; }
    }



    /// <summary>
    /// Parola is an ordinary string property, so any copy or serialization of this object includes
    /// it.
    /// </summary>
    public class frKullanici : Entity
    {
        public string Ad { get; set; }
        public string Parola { get; set; }
        public int PrimYuzde { get; set; }
        public int Ver { get; set; }
        public string AcilisEkran { get; set; }
        public string LocalIp { get; set; }
        public string PcKullanici { get; set; }
        public string PcAdi { get; set; }
    }

    public class frKategori : Entity
    {
        public string Ad { get; set; }
        public int SiraNo { get; set; }
    }




    /// <summary>
    /// YapilmaTarihi is a non-nullable DateTime, so it holds DateTime.MinValue by default whether
    /// or not Yapildi is set.
    /// </summary>
    public class frGorev : Entity
    {
        public string Gorev { get; set; }
        public bool Yapildi { get; set; }
        public bool Surekli { get; set; }
        public DateTime YapilmaTarihi { get; set; }
    }

    /// <summary>
    /// Borc, Alacak, Hesap and Bakiye are four independent decimals, and BakiyeString and BaDurum
    /// are separate text. Nothing here derives Bakiye from the others.
    /// </summary>
    public class frCari : Entity
    {
        public string Ad { get; set; }
        public string Yetkili { get; set; }
        public string VDaire { get; set; }
        public string VNo { get; set; }
        public string Telefon { get; set; }
        public string Tel1 { get; set; }
        public string Adres { get; set; }
        public string Il { get; set; }
        public string Ilce { get; set; }
        public int Tip { get; set; }
    


        public decimal Borc { get; set; }
        public decimal Alacak { get; set; }
        public decimal Hesap { get; set; }
        public decimal Bakiye { get; set; }

        /// <summary>
        /// LocalId is independent of the inherited Id, as in frFis.
        /// </summary>
        public int LocalId { get; set; }

        public string TipAciklama { get; set; }
        public string BakiyeString { get; set; }

        public string BaDurum { get; set; }
       
    }


    /// <summary>
    /// EskiMiktar and YeniMiktar are stored as two values with no difference field. A reader
    /// computes the change itself, for example 7 minus 10 gives -3.
    /// </summary>
    public class frSatisLog : Entity
    {
        public int UrunId { get; set; }
        public string Urun { get; set; }

        public string Kullanici { get; set; }
        public int KullaniciId { get; set; }

        public DateTime Tarih { get; set; }
        public string Saat { get; set; }

        public string Aciklama { get; set; }
        public decimal EskiMiktar { get; set; }
        public decimal YeniMiktar { get; set; }
   

    }




    /// <summary>
    /// Adds only Ad and Bakiye to the Entity fields. Bakiye has no text twin here, unlike frCari,
    /// which has BakiyeString.
    /// </summary>
    public class frSunucuCari : Entity
    {
        public string Ad { get; set; }
        public decimal Bakiye { get; set; }
    }



    /// <summary>
    /// Each object pairs an Ad with a KullaniciId and a Durum flag. Nothing here prevents two
    /// objects with the same Ad and KullaniciId.
    /// </summary>
    public class frYetki : Entity

    {
        public string Ad { get; set; }
        public int KullaniciId { get; set; }
        public bool Durum { get; set; }
    }


    /// <summary>
    /// Does not derive from Entity. It declares its own Id and FirmaId but has no Aktif or Firma,
    /// and its Kullanici is an int.
    /// </summary>
    public class frLog
    {

        public int Id { get; set; }
      
        public int FirmaId { get; set; }

        public string Detay { get; set; }
        public string Form { get; set; }
        public DateTime Tarih { get; set; }

        public int Kullanici { get; set; }
        public string Islem { get; set; }
        /// <summary>
        /// Exc is a string, so an exception must be turned into text, such as its Message or
        /// ToString(), before it is stored.
        /// </summary>
        public string Exc { get; set; }

        public string LocalIp { get; set; }


      
    }


    /// <summary>
    /// Tip (string) and tip (int) differ only in case. C# keeps them apart, but any
    /// case-insensitive name mapping sees them as one name.
    /// </summary>
    public class Alinanlar
    {
        public string Tip { get; set; }
        public int tip { get; set; }
        public decimal Tutar { get; set; }
    }


    /// <summary>
    /// Does not derive from Entity. It declares its own Id and Aktif under the same names but has
    /// no FirmaId. Its expanded get; set; blocks behave exactly like one-line auto-properties.
    /// </summary>
    public class frTalvaDex
    {
        public int Id
        {
            get;
            set;
        }
       
        public string Anahtar
        {
            get;
            set;
        }
        public bool Kullanildi
        {
            get;
            set;
        }
        public string FirmaAdi
        {
            get;
            set;
        }
        public string Tel
        {
            get;
            set;
        }
        public string HddNo
        {
            get;
            set;
        }
        public string CpuNo
        {
            get;
            set;
        }
        public string AnakartNo
        {
            get;
            set;
        }
        public string CDiskNo
        {
            get;
            set;
        }
        public DateTime BasTarih
        {
            get;
            set;
        }
        public DateTime SonGiris
        {
            get;
            set;
        }
        public bool Aktif
        {
            get;
            set;
        }
        public int NoNet
        {
            get;
            set;
        }
        public string KullaniciAdi
        {
            get;
            set;
        }
        public string Sifre
        {
            get;
            set;
        }
        public bool Aktarim
        {
            get;
            set;
        }
        public int AktarimGun
        {
            get;
            set;
        }
        /// <summary>
        /// strSonGuncelleme and strSonGuncellemeFark have no DateTime partner in this class, unlike
        /// ZRapor, which also has SonGuncelleme.
        /// </summary>
        public string strSonGuncelleme
        {
            get;
            set;
        }
        public string strSonGuncellemeFark
        {
            get;
            set;
        }
        public DateTime SonAktarim
        {
            get;
            set;
        }
        public bool Guncelleme
        {
            get;
            set;
        }
        public bool OtoGuncelleme
        {
            get;
            set;
        }
        public bool YedekAl
        {
            get;
            set;
        }
        public bool OtoYedekAl
        {
            get;
            set;
        }
        /// <summary>
        /// LocalVersiyon is a decimal, so 1.10m compares equal to 1.1m but prints as "1.10" because
        /// decimal keeps its scale.
        /// </summary>
        public decimal LocalVersiyon
        {
            get;
            set;
        }
        public bool OdemeYapildi
        {
            get;
            set;
        }
        public int Sira
        {
            get;
            set;
        }
    }

    /// <summary>
    /// AlinanPara and ParaUstu are strings here while frFis.AlinanPara is a decimal. Copying
    /// between them needs a conversion such as Format.StringToDecimal, which turns text it cannot
    /// parse into 0.
    /// </summary>
    public class SatisFisi : Entity
    {

        public DateTime Tarih { get; set; }
        public string Saat { get; set; }
        public int CariId { get; set; }
        public int UrunId { get; set; }
        public string UrunAd { get; set; }
        public decimal Miktar { get; set; }
        /// <summary>
        /// MiktarStr is the text twin of Miktar and uses a Str suffix instead of the str prefix
        /// found in other classes.
        /// </summary>
        public string MiktarStr { get; set; }
        public decimal Fiyat { get; set; }
        public decimal Tutar { get; set; }
        /// <summary>
        /// ToplamTutar, Iskonto and KalanTutar are all stored, and none of them is derived from
        /// another here.
        /// </summary>
        public decimal ToplamTutar { get; set; }
        public decimal Iskonto { get; set; }
        public decimal KalanTutar { get; set; }
        public string Adres { get; set; }
        public string AlinanPara { get; set; }
        public string ParaUstu { get; set; }

    }

    /// <summary>
    /// Every object stores its own BasTarih and BitTarih. Nothing here checks that BasTarih is not
    /// later than BitTarih.
    /// </summary>
    public class CariEkstreFisi : Entity
    {
        public DateTime BasTarih { get; set; }
        public DateTime BitTarih { get; set; }

        public string CariAd { get; set; }
        public string UrunAd { get; set; }
        public decimal Miktar { get; set; }
        public string MiktarStr { get; set; }
        public decimal Fiyat { get; set; }
        public decimal Tutar { get; set; }
        public decimal Borc { get; set; }
        public decimal Alacak { get; set; }
        public decimal Hesap { get; set; }
        public string Durum { get; set; }

    }



    /// <summary>
    /// KdvTutar, Tutar, Toplam, KdvToplam and GenelToplam are all set by the caller, and none is
    /// computed here.
    /// </summary>
    public class TeklifFisi : Entity
    {
        
        public DateTime Tarih { get; set; }
        public string CariAd { get; set; }
        public string CariTel { get; set; }
        public string UrunAd { get; set; }
        public decimal Miktar { get; set; }
        public decimal Fiyat { get; set; }
        public decimal KdvTutar { get; set; }
        public decimal Tutar { get; set; }
        public decimal Toplam { get; set; }
        public decimal KdvToplam { get; set; }
        public decimal GenelToplam { get; set; }

    }



    /// <summary>
    /// Uses decimal for amounts while FATURASATIRLARI uses double. Moving a value from here into it
    /// needs an explicit cast such as (double)Fiyat.
    /// </summary>
    public class FaturaSatir
    {
        public string UrunAd { get; set; }
        public int UrunId { get; set; }

        public decimal Miktar { get; set; }
        public decimal Fiyat { get; set; }

        public decimal Tutar { get; set; }

        public int KdvOrani { get; set; }
        public decimal KdvTutar { get; set; }
        public decimal KdvliTutar { get; set; }

        public string Barkod { get; set; }
    }

    /// <summary>
    /// Kar and KarYuzde are stored, not computed. _strKarYuzde is the text twin of KarYuzde, and
    /// its leading underscore must be matched exactly.
    /// </summary>
    public class UrunSatisGroup : Entity
    {
        public int Tip { get; set; }
        public string Kasiyer { get; set; }
        public int KategoriId { get; set; }
        public int UrunId { get; set; }
        public decimal Miktar { get; set; }
        public decimal SatisFiyat { get; set; }
        public decimal ToplamTutar { get; set; }
        public string UrunAd { get; set; }

        public decimal AlisFiyat { get; set; }
        public decimal AlisToplam { get; set; }
        public decimal Kar { get; set; }
        public decimal KarYuzde { get; set; }
        public string _strKarYuzde { get; set; }
       

    }



    /// <summary>
    /// Islem is free text, with no numeric code stored beside it.
    /// </summary>
    public class frUrunHareket: Entity

    {
        public int UrunId { get; set; }
        public DateTime Tarih { get; set; }

        public string Islem { get; set; }

        public int KullaniciId { get; set; }
    }


    /// <summary>
    /// StrTutar is capitalized, unlike strTutar elsewhere. icon, renk and TipAciklama are plain
    /// strings stored next to the numeric Tip and OdemeTipi.
    /// </summary>
    public class SunucuKasa : Entity
    {
        public decimal Tutar { get; set; }
        public string StrTutar { get; set; }

        public int OdemeTipi { get; set; }
        public DateTime Tarih{ get; set; }
        public string Aciklama { get; set; }

        public int CariId { get; set; }
  
        public int Tip{ get; set; }
     
        public string CariAd { get; set; }
        public string TipAciklama { get; set; }
        public string icon { get; set; }
        public string renk { get; set; }
        public string strTarih { get; set; }

    }



    /// <summary>
    /// Each of the 21 decimal totals has a str twin, while the two Adet counts have none.
    /// SonGuncelleme is paired with both strSonGuncelleme and strSonGuncellemeFark, and nothing
    /// here fills in any twin.
    /// </summary>
    public class ZRapor : Entity
    {
        public int ToplamPerakendeSatisAdet { get; set; }
        public decimal ToplamPerakendeSatisTutar { get; set; }
        public decimal PerakendeSatisMaliyet { get; set; }
        public decimal PerakendeKar { get; set; }
        public decimal PerakendeNakitOdeme { get; set; }
        public decimal PerakendeKrediKartiOdeme { get; set; }
        public decimal PerakendeBonusOdeme { get; set; }
        public decimal PerakendeIskonto { get; set; }
        public int ToplamCariSatisAdet { get; set; }
        public decimal ToplamCariSatisTutar { get; set; }
        public decimal CariSatisMaliyet { get; set; }
        public decimal CariKar { get; set; }
        public decimal CariNakitOdeme { get; set; }
        public decimal CariKrediKartiOdeme { get; set; }
        public decimal CariIskonto { get; set; }
        /// <summary>
        /// NakitToplam and KKToplam are stored apart from the Perakende and Cari payment fields,
        /// and nothing here adds those fields up.
        /// </summary>
        public decimal NakitToplam { get; set; }
        public decimal KKToplam { get; set; }
        public decimal Masraf { get; set; }
        public decimal ToplamMaliyet { get; set; }
        public decimal ToplamKar { get; set; }
        public decimal IadeToplam { get; set; }
        public decimal CariOdeme { get; set; }
        public decimal Kasa { get; set; }


        public string strToplamPerakendeSatisTutar { get; set; }
        public string strPerakendeSatisMaliyet { get; set; }
        public string strPerakendeKar { get; set; }
        public string strPerakendeNakitOdeme { get; set; }
        public string strPerakendeKrediKartiOdeme { get; set; }
        public string strPerakendeBonusOdeme { get; set; }
        public string strPerakendeIskonto { get; set; }
        public string strToplamCariSatisTutar { get; set; }
        public string strCariSatisMaliyet { get; set; }
        public string strCariKar { get; set; }
        public string strCariNakitOdeme { get; set; }
        public string strCariKrediKartiOdeme { get; set; }
        public string strCariIskonto { get; set; }
        public string strNakitToplam { get; set; }
        public string strKKToplam { get; set; }
        public string strMasraf { get; set; }
        public string strToplamMaliyet { get; set; }
        public string strToplamKar { get; set; }
        public string strIadeToplam { get; set; }
        public string strCariOdeme { get; set; }
        public string strKasa { get; set; }

        public string strSonGuncelleme { get; set; }
        public string strSonGuncellemeFark { get; set; }

        /// <summary>
        /// BasTarih, BitTarih and SonGuncelleme are non-nullable, so each is DateTime.MinValue
        /// until it is set.
        /// </summary>
        public DateTime BasTarih { get; set; }
        public DateTime BitTarih { get; set; }
        public DateTime SonGuncelleme { get; set; }
    }



    public class rprCariEkstre : Entity
    {
        public string CariAd { get; set; }
        public int Tip { get; set; }
        public string IslemTipi { get; set; }
        public string Tarih { get; set; }
        public string Saat { get; set; }
        public string UrunAd { get; set; }
        public decimal Miktar { get; set; }
        public decimal Fiyat { get; set; }
        public decimal Tutar { get; set; }
        public string Durum { get; set; }
        public string Telefon { get; set; }
        public string Borc { get; set; }
        public string Alacak { get; set; }
        public string Hesap { get; set; }
        public string Aciklama { get; set; }
        public string ListeBorc { get; set; }
        public string ListeAlacak { get; set; }
        public string ListeBakiye { get; set; }
        public List<frFisDetay> Detaylar { get; set; }
    }



    /// <summary>
    /// Its names resemble ZRapor's without matching them, for example PerakendeSatisTl beside
    /// ToplamPerakendeSatisTutar and PerakendeKK beside PerakendeKrediKartiOdeme. It has no text
    /// twins and no Entity base, so copying between the two classes means mapping each field by
    /// hand.
    /// </summary>
    public class RprZRapor
    {
        public string Firma { get; set; }
        public DateTime BasTarih { get; set; }
        public DateTime BitTarih{ get; set; }


        public int PerakendeSatisAdet { get; set; }
        public decimal PerakendeSatisTl { get; set; }
        public decimal PerakendeMaliyet { get; set; }
        public decimal PerakendeKar { get; set; }

        public decimal PerakendeNakit { get; set; }
        public decimal PerakendeKK { get; set; }
        public decimal PerakendeBonus { get; set; }

        public decimal PerakendeIskonto { get; set; }

        public int CariSatisAdet { get; set; }
        public decimal CariSatisTl { get; set; }

        public decimal CariMaliyet { get; set; }
        public decimal CariKar { get; set; }

        public decimal CariNakit { get; set; }
        public decimal CariKK { get; set; }

        public decimal CariIskonto { get; set; }

        public decimal ToplamNakit { get; set; }
        public decimal ToplamKK { get; set; }

        public decimal Masraf { get; set; }
        public decimal Iade { get; set; }

        public decimal CariOdeme { get; set; }
        public decimal Kasa { get; set; }

        /// <summary>
        /// UrunSatislar is null until assigned.
        /// </summary>
        public List<UrunSatisGroup> UrunSatislar { get; set; }

    }


    /// <summary>
    /// Durum and DurumSonuc are set separately, so the text and the bool can disagree.
    /// </summary>
    public class Ticari1EfKesSonuc
    {
        public string PdfYol { get; set; }
        public string SeriSira { get; set; }
        public string Durum { get; set; }

        public bool DurumSonuc { get; set; }
    }

    /// <summary>
    /// IS_OK and RESP_CODE belong to each entry and are independent of IS_SUCCESS on
    /// Ticari1FaturaCevap.
    /// </summary>
    public class RESPINVOICE
    {

        public string MSG { get; set; }
        public int RESP_CODE { get; set; }
        public string INVOICE_NUMBER { get; set; }

        public bool IS_OK { get; set; }
        public string RESPONSE_ID { get; set; }
        public string ERR_DETAIL { get; set; }

    }

    /// <summary>
    /// IS_SUCCESS covers the whole object while each RESP_INVOICES entry carries its own IS_OK, so
    /// the two can differ. RESP_INVOICES is null until set.
    /// </summary>
    public class Ticari1FaturaCevap
    {
        public List<RESPINVOICE> RESP_INVOICES { get; set; }
        public string USER_MSG { get; set; }
        public string ERROR_DETAIL { get; set; }
        public bool IS_SUCCESS { get; set; }
        public string ERROR_CODE { get; set; }
    }

    //Fatura Satır
    /// <summary>
    /// Payload amounts are double, not decimal, so values converted from decimal may pick up
    /// binary rounding.
    /// </summary>
    public class FATURASATIRLARI
    {
        /// <summary>
        /// URUN_KDV_ORANI is the only int. The amounts are double, and the unit and currency are
        /// strings.
        /// </summary>
        public string URUN_ADI { get; set; }
        public double URUN_MIKTARI { get; set; }
        public string URUN_BIRIMI { get; set; }
        public double URUN_BIRIM_FIYATI { get; set; }
        public int URUN_KDV_ORANI { get; set; }
        public double KDV_TUTARI { get; set; }
        public double MAL_HIZMET_TUTARI { get; set; }
        public string URUN_FIYAT_PB { get; set; }
    }

    //Fatura
    public class Invoice
    {

        /// <summary>
        /// Every field is a string except three double totals and the FATURA_SATIRLARI list.
        /// FATURA_TARIHI is text, so the caller chooses the date format.
        /// </summary>
        public string GONDERICI_VKN_TCKN { get; set; }


        public string GONDERIM_SEKLI { get; set; }


        public string ALICI_VKN_TCKN { get; set; }
        public string ALICI_UNVANI { get; set; }
        public string ALICI_AD { get; set; }
        public string ALICI_SOYAD { get; set; }
        public string ALICI_VERGI_DAIRESI { get; set; }
        public string ALICI_CADDE_SOKAK { get; set; }
        public string ALICI_BINA_ADI { get; set; }
        public string ALICI_BINA_NO { get; set; }
        public string ALICI_KAPI_NO { get; set; }
        public string ALICI_SEMT { get; set; }
        public string ALICI_ILCE { get; set; }
        public string ALICI_IL { get; set; }
        public string ALICI_ULKE { get; set; }
        public string ALICI_MAIL { get; set; }
        public string ALICI_TELEFON { get; set; }

        public string FATURA_TIPI { get; set; }
        public string SENARYO_TURU { get; set; }

        public string FATURA_TURU { get; set; }
        public string FATURA_TARIHI { get; set; }
        public double FATURA_MAL_HIZMET_TOPLAMI { get; set; }
        /// <summary>
        /// FATURA_ALTI_INDIRIM, FATURA_TOPLAM_INDIRIM, FATURA_YUVARLAMA_TUTARI and FATURA_PB_KURU
        /// are strings, so they need their own number formatting. Format.Dec, for instance, turns
        /// 12.50m into "12.5".
        /// </summary>
        public string FATURA_ALTI_INDIRIM { get; set; }
        public string FATURA_TOPLAM_INDIRIM { get; set; }
        public double FATURA_KDV_TOPLAMI { get; set; }
        public string FATURA_YUVARLAMA_TUTARI { get; set; }
        public double FATURA_ODENECEK_TOPLAM { get; set; }

        public string FATURA_PB { get; set; }
        public string FATURA_PB_KURU { get; set; }

        /// <summary>
        /// FATURA_SATIRLARI is null until assigned.
        /// </summary>
        public List<FATURASATIRLARI> FATURA_SATIRLARI { get; set; }
    }


    /// <summary>
    /// API_KEY and SECRET_KEY travel in the same object as the invoices, so any serialized or
    /// logged copy holds both keys.
    /// </summary>
    public class Ticari1EFaturaGonderModel
    {
        public string API_KEY { get; set; }
        public string SECRET_KEY { get; set; }
        public int MUSTERI_ID { get; set; }


        /// <summary>
        /// invoices is the only lowercase name in this group, and a serializer with default naming
        /// writes it exactly as spelled.
        /// </summary>
        public List<Invoice> invoices { get; set; }
    }
}
