/*
 * Builds DevExpress reports for sales receipts, price quotes, customer statements, the customer
 * list, the end-of-day report, shelf labels, barcodes and orders, and either prints or previews
 * them. Most methods gather rows from their arguments or from Lib queries over LibdbHelper
 * connections and usually copy them into flat row objects, where each row repeats the shared
 * header and total values. They then load a .repx layout from a fixed folder on drive C, bind the
 * list as DataSource, and print to a printer named in the registry or show a preview. Registry
 * values read through Reg choose the printer, the receipt width (58MM or 80MM) and whether to
 * preview instead of print (value "1"). Each method returns true on success; every method except
 * Fis catches exceptions and returns false, showing a message box when the layout file is missing.
 */
using DevExpress.XtraReports.UI;
using Lib;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;


namespace TalvaDex
{
    public static class Yazdir
    {
        /// <summary>
        /// Shared helper whose connection is used by AnaEkran's error logging and by Fis. The other
        /// methods create their own local LibdbHelper, and Teklif's local one hides this field.
        /// </summary>
        static LibdbHelper db = new LibdbHelper();

        /// <summary>
        /// Prints the receipt for the sale currently on the main screen from the given detail
        /// lines, without reading the database. It returns false when there is nothing to print to,
        /// when the paper width setting is unknown, or when an exception is caught and logged.
        /// </summary>
        public static bool AnaEkran(List<Lib.frFisDetay> fd, decimal Iskonto, decimal AlinanPara)
        {
            try
            {
                XtraReport rapor = new XtraReport();

                string YazdirmadanOnceOnizle = Reg.Oku("YazdirmadanOnceOnizle");
                string adYaz = Reg.OkuYazici("Fis");

                // Gives up only when printing is required and no receipt printer is set. With
                // preview on, an empty printer name is allowed because the preview never uses it.
                if (YazdirmadanOnceOnizle != "1" && adYaz == "")
                {
                    return false;
                }

                // Turns the discount into a negative amount so that it can be added. Example:
                // lines totalling 100 and a discount of 10 give -10 here, so kalanTutar is 100 +
                // (-10) = 90.
                if (Iskonto > 0) { Iskonto = Iskonto * -1; }
                decimal toptutar = fd.Sum(u => u.Tutar);
                decimal kalanTutar = toptutar + Iskonto;
                decimal paraÜstü = Global.AlinanPara - kalanTutar;

                string Ad = "Ad";
                string Adres = "";

                Ad = Reg.Oku("FirmaAdi");
                Adres = Reg.Oku("Adres");

                List<SatisFisi> liste = new List<SatisFisi>();

                // Every row repeats the totals, company name and address, so each row the layout
                // binds to carries the same summary values.
                foreach (var urun in fd)
                {
                    SatisFisi fis = new SatisFisi();

                    fis.Tarih = DateTime.Now;
                    var Dak = fis.Tarih.Minute.ToString();
                    // Pads the minute to two digits, so 9:05 is shown as "9 : 05" rather than "9 :
                    // 5".
                    if (Dak.Length == 1)
                    {
                        Dak = "0" + Dak;
                    }

                    fis.Saat = fis.Tarih.Hour + " : " + Dak;

                    fis.CariId = 0;
                    fis.UrunId = urun.Id;
                    fis.UrunAd = urun.UrunAd;
                    fis.Miktar = urun.Miktar;
                    fis.Fiyat = urun.Fiyat;
                    fis.Tutar = urun.Tutar;

                    fis.ToplamTutar = toptutar;
                    fis.Iskonto = Iskonto;
                    fis.KalanTutar = kalanTutar;
                    fis.Firma = Ad;
                    fis.Adres = Adres;
                    fis.AlinanPara = AlinanPara.ToString("n2");
                    fis.ParaUstu = paraÜstü.ToString("n2");
                    // With a culture whose decimal separator is a comma, a whole quantity such as
                    // 2 formats as "2,00" and becomes "2 Ad". A fractional quantity such as 1.5
                    // stays "1,50".
                    fis.MiktarStr = urun.Miktar.ToString("n2").Replace(",00", " Ad");
                    liste.Add(fis);
                }
                string FisTipi = "";

                FisTipi = Reg.Oku("YaziciTipi");

                // Only the exact values "58MM" and "80MM" select a layout. Any other or empty
                // value returns false before anything is printed.
                if (FisTipi == "58MM")
                {
                    rapor.LoadLayout(@"C:\BsDizayn\Fis\58MM\rprSatisFisi58.repx");
                }
                else if (FisTipi == "80MM")
                {
                    rapor.LoadLayout(@"C:\BsDizayn\Fis\80MM\rprSatisFisi80.repx");
                }
                else return false;

                rapor.DataSource = null;
                rapor.DataSource = liste;
                rapor.ShowPrintMarginsWarning = false;

                string onizleme = "";
                onizleme = Reg.Oku("YazdirmadanOnceOnizle");

                // Preview is on only when the setting is exactly "1"; any other value, including
                // empty, sends the report straight to the printer.
                if (onizleme != "1")
                {
                    rapor.Print(adYaz);
                }
                else if (onizleme == "1")
                {
                    rapor.ShowPreview();
                }
                return true;
            }
            catch (Exception ex)
            {
                // Logs the exception with this class and method name through the shared
                // connection, then reports failure as false.
                Log.Yzdb(db.con(), ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return false;
            }

        }

        /// <summary>
        /// Reprints a stored receipt by loading its detail lines from the database. There is no
        /// try/catch here, so exceptions from the query, the layout load or printing reach the
        /// caller. It also needs a receipt printer even when preview is on.
        /// </summary>
        public static bool Fis(int FisId)
        {
           List<Lib.frFisDetay> FisDetayListe = Lib.Liste.FisDetay(db.con(), FisId);
            XtraReport rapor = new XtraReport();

            string adYaz = Reg.OkuYazici("Fis");

            if (adYaz == "") { return false; }
            // Positive UrunId marks product lines and negative UrunId marks discount lines, so the
            // two sums are kept apart. Example: products 100 and a discount line with Tutar -10
            // give toptutar 100, Iskonto 10 after negation, and kalanTutar 90.
            decimal toptutar = FisDetayListe.Where(u => u.UrunId > 0).Sum(u => u.Tutar);
            decimal Iskonto = FisDetayListe.Where(u => u.UrunId < 0).Sum(u => u.Tutar);
            Iskonto = Iskonto * -1;

            decimal kalanTutar = toptutar - Iskonto;


            List<SatisFisi> liste = new List<SatisFisi>();

            // Only product lines become receipt rows. Discount lines appear only through the
            // Iskonto total, and no company name, address or payment values are set here.
            foreach (var urun in FisDetayListe.Where(u => u.UrunId > 0))
            {
                SatisFisi fis = new SatisFisi();
                fis.Tarih = DateTime.Now;
                fis.Saat = fis.Tarih.Hour + " : " + fis.Tarih.Minute.ToString("00");

                fis.CariId = 0;
                fis.UrunId = urun.Id;
                fis.UrunAd = urun.UrunAd;
                fis.Miktar = urun.Miktar;
                fis.Fiyat = urun.Fiyat;
                fis.Tutar = urun.Tutar;

                fis.ToplamTutar = toptutar;
                fis.Iskonto = Iskonto;
                fis.KalanTutar = kalanTutar;
                fis.MiktarStr = urun.Miktar.ToString("n2").Replace(",00", " Ad");
                liste.Add(fis);

            }

            string FisTipi = "";

            FisTipi = Reg.Oku("YaziciTipi");

            if (FisTipi == "58MM")
            {
                rapor.LoadLayout(@"C:\BsDizayn\Fis\58MM\rprSatisFisi58.repx");
            }
            else if (FisTipi == "80MM")
            {
                rapor.LoadLayout(@"C:\BsDizayn\Fis\80MM\rprSatisFisi80.repx");
            }
            else return false;

            rapor.DataSource = null;
            rapor.DataSource = liste;
            rapor.ShowPrintMarginsWarning = false;

            string onizleme = "";
            onizleme = Reg.Oku("YazdirmadanOnceOnizle");

            if (onizleme != "1")
            {
                rapor.Print(adYaz);
            }
            else if (onizleme == "1")
            {
                rapor.ShowPreview();
            }
            return true;
        }

        /// <summary>
        /// Shows an A4 price quote for the given record, splitting each line's price into a net
        /// amount and a tax amount. It always previews, never prints, and keeps the wait screen
        /// from Loader open until the preview call returns or an exception is caught.
        /// </summary>
        public static bool Teklif(int TeklifId)
        {
            try
            {
                decimal kdvoran = 1;
                decimal toptutar = 0;
                decimal kdvtoptutar = 0;
                decimal gentutar = 0;
                string kdvstr = "";
                LibdbHelper db = new LibdbHelper();

                Loader.Ac();

                List<Lib.frFisDetay> fisdetay = Lib.Liste.FisDetay(db.con(), TeklifId);
                Lib.frFis fis = Lib.Bilgi.Fis(db.con(), TeklifId);
                Lib.frCari cari = Lib.Bilgi.Cari(db.con(), fis.CariId);

                List<TeklifFisi> liste = new List<TeklifFisi>();

                foreach (var urun in fisdetay)
                {
                    TeklifFisi teklif = new TeklifFisi();

                    teklif.Firma = Reg.Oku("FirmaAdi");
                    teklif.Tarih = fis.Tarih;
                    teklif.CariAd = fis.Cari;
                    teklif.CariTel = cari.Telefon;
                    teklif.UrunAd = "  " + urun.UrunAd;
                    teklif.Miktar = urun.Miktar;

                    // Builds a two-digit rate string, so a rate of 8 becomes "08" and a rate of 18
                    // becomes "18".
                    if (urun.KdvYuzde < 10)
                    {
                        kdvstr = "0" + urun.KdvYuzde;
                    }
                    else
                    {
                        kdvstr = urun.KdvYuzde.ToString();
                    }

                    // Makes the gross-to-net divisor by replacing the "00" of the formatted 1 with
                    // the rate. With a comma culture, "1,00" becomes "1,18" for 18%, which
                    // Convert.ToDecimal reads back as 1.18. A rate of 0 leaves "1,00", so the
                    // divisor is 1.
                    var kdv = kdvoran.ToString("n2").Replace("00", kdvstr);

                    // Example: a tax-inclusive price of 118 at 18% and quantity 2 gives Fiyat 100,
                    // Tutar 200 and KdvTutar 236 - 200 = 36.
                    teklif.Fiyat = urun.Fiyat / Convert.ToDecimal(kdv);
                    teklif.Tutar = teklif.Miktar * teklif.Fiyat;
                    teklif.KdvTutar = (urun.Fiyat * urun.Miktar) - teklif.Tutar;
                    liste.Add(teklif);
                }

                toptutar = liste.Sum(u => u.Tutar);
                kdvtoptutar = liste.Sum(u => u.KdvTutar);
                gentutar = toptutar + kdvtoptutar;

                // A second pass is needed because the totals are known only after every line has
                // been converted. Each row then gets the same net, tax and grand totals; in the
                // example above these are 200, 36 and 236.
                foreach (var FisTeklif in liste)
                {
                    FisTeklif.Toplam = toptutar;
                    FisTeklif.KdvToplam = kdvtoptutar;
                    FisTeklif.GenelToplam = gentutar;
                }

                XtraReport rapor = new XtraReport();
                rapor.DataSource = null;
                rapor.DataSource = liste;

                rapor.LoadLayout(@"C:\BsDizayn\Teklif\A4.repx");
                rapor.ShowPrintMarginsWarning = false;
                rapor.ShowPreview();
                Loader.Kapat();
                return true;
            }
            catch (Exception ex)
            {
                Loader.Kapat();
                // Only a missing layout file gets a message to the user. This depends on the
                // exception text being exactly "File not found."; any other error is only logged
                // and returns false.
                if (ex.Message == "File not found.")
                {
                    System.Windows.Forms.MessageBox.Show("Lütfen C Klasöründeki Dizayn Dosyasını Kontrol Edin");
                }
                Log.YazTxt("Teklif Yazdır Hata :" + ex.Message.ToString());
                return false;
            }
        }


        /// <summary>
        /// Prints or previews a customer statement on a receipt printer from entries the caller has
        /// already prepared. It warns the user and returns false when no printer is set or the
        /// paper type is not 58MM or 80MM.
        /// </summary>
        public static bool CariEkstre(List<frFisDetay> EkstreCariListe, DateTime BasTarih, DateTime BitTarih, int CariId, string YaziciTipi)
        {
            try
            {
                Loader.Ac();

                XtraReport rapor = new XtraReport();

                string adYaz = Reg.OkuYazici("Fis");

                // Skips the printer check only for "A4". An "A4" value still goes through the
                // layout choice below, where only 58MM and 80MM are accepted.
                if (adYaz == "" && YaziciTipi != "A4") { Loader.Kapat(); Msj.UyariGoster("Tanımlı Yazıcı Bulunamadı"); return false; }

                LibdbHelper db = new LibdbHelper();
                Lib.frCari cariGetir = Lib.Liste.Cari(db.con(), CariId).FirstOrDefault();



                if (YaziciTipi == "58MM")
                {
                    rapor.LoadLayout(@"C:\BsDizayn\Cari\58MM\rprCari58.repx");
                }
                else if (YaziciTipi == "80MM")
                {
                    rapor.LoadLayout(@"C:\BsDizayn\Cari\80MM\rprCari80.repx");
                }
                else
                {
                    Loader.Kapat();
                    Msj.UyariGoster("Lütfen Kağıt Tipi Tanımlayın");
                    return false;
                }

                List<CariEkstreFisi> liste = new List<CariEkstreFisi>();

                string CariPara = "";

                // Turns the balance sign into a label. Example: 1250 gives "Borçlu : 1.250,00 TL",
                // while -300 is flipped to 300 and gives "Alacaklı : 300,00 TL". The flip changes
                // only this loaded object, which is not used afterwards except for the name.
                if (cariGetir.Hesap >= 0)
                {
                    CariPara = "Borçlu : " + cariGetir.Hesap.ToString("n2") + " TL";
                }
                else
                {
                    cariGetir.Hesap = cariGetir.Hesap * -1;
                    CariPara = "Alacaklı : " + cariGetir.Hesap.ToString("n2") + " TL";
                }

                foreach (var urun in EkstreCariListe)
                {
                    CariEkstreFisi fis = new CariEkstreFisi();
                    fis.MiktarStr = urun.Miktar.ToString("n2").Replace(",00", " Ad");

                    string Firma = "";
                    Firma = Reg.Oku("FirmaAdi");

                    // UrunId picks the row text. A product line becomes, for example, "Name (2
                    // Ad*5,00=10,00 TL)", zero uses the transaction type, and -1 is labelled as a
                    // discount. Other negative ids leave UrunAd unset.
                    if (urun.UrunId > 0)
                    {
                        fis.UrunAd = urun.UrunAd + " (" + (fis.MiktarStr) + "*" + (urun.Fiyat.ToString("n2")) + "=" + (urun.Tutar.ToString("n2")) + " TL)";
                    }
                    else if (urun.UrunId == 0)
                    {
                        fis.UrunAd = urun.IslemTipi;
                    }
                    else if (urun.UrunId == -1)
                    {
                        fis.UrunAd = "Iskonto";
                    }
                    fis.BasTarih = BasTarih;
                    fis.BitTarih = BitTarih;
                    fis.CariAd = "Müşteri : " + cariGetir.Ad;
                    // Keeps the first 25 characters and adds a dot, so a long name gives a
                    // 26-character label. Because of the 10-character "Müşteri : " prefix, only 15
                    // characters of the name survive.
                    if (fis.CariAd.Length > 25)
                    {
                        fis.CariAd = fis.CariAd.Substring(0, 25) + ".";
                    }
                    fis.Fiyat = urun.Fiyat;
                    fis.Tutar = urun.Tutar;
                    fis.Borc = urun.Borc;
                    fis.Alacak = urun.Alacak;
                    fis.Hesap = urun.Hesap;

                    fis.Durum = CariPara;
                    fis.Firma = Firma;
                    liste.Add(fis);
                }

                rapor.DataSource = null;
                rapor.DataSource = liste;
                rapor.ShowPrintMarginsWarning = false;

                string onizleme = "";
                onizleme = Reg.Oku("YazdirmadanOnceOnizle");

                // The wait screen is closed before printing or showing the preview.
                Loader.Kapat();
                if (onizleme != "1")
                {
                    rapor.Print(adYaz);
                }
                else if (onizleme == "1")
                {
                    rapor.ShowPreview();
                }
                return true;
            }
            catch (Exception ex)
            {
                Loader.Kapat();
                // Unlike CariListe and ZRapor, this catch also writes the error text to the text
                // log with a statement prefix.
                if (ex.Message == "File not found.")
                {
                    System.Windows.Forms.MessageBox.Show("Lütfen C Klasöründeki Dizayn Dosyasını Kontrol Edin");
                }
                Log.YazTxt("Cari Ekstre Yazdır Hata :" + ex.Message.ToString());
                return false;
            }

        }

        /// <summary>
        /// Shows an A4 statement for one customer with a running balance. The receipts come from
        /// the database in the order the query returns them, and the report is always previewed.
        /// </summary>
        public static bool CariEkstreA4(int CariId)
        {
            try
            {
                Loader.Ac();

                LibdbHelper DB = new LibdbHelper();

                List<Lib.frFis> FisListe = Lib.Liste.EkstreCariFis(DB.con(), CariId);
                Lib.frCari cariGetir = Lib.Liste.Cari(DB.con(), CariId).FirstOrDefault();

                XtraReport rapor = new XtraReport();

                List<rprCariEkstre> liste = new List<rprCariEkstre>();

                string CariPara = "";

                // Unlike the receipt-sized statement, the sign is not flipped and no currency
                // suffix is added, so a balance of -300 is shown as "Alacaklı : -300,00".
                if (cariGetir.Hesap >= 0)
                {
                    CariPara = "Borçlu : " + cariGetir.Hesap.ToString("n2");
                }
                else
                {
                    CariPara = "Alacaklı : " + cariGetir.Hesap.ToString("n2");
                }

                decimal ToplamBorc = 0;
                decimal ToplamAlacak = 0;

                foreach (var fis in FisListe)
                {
                    var IslemTipi = "";

                    // Four receipt types add to the debit total and collections add to the credit
                    // total. Any other type gets an empty IslemTipi, keeps its existing strBorc
                    // and strAlacak, and leaves both totals unchanged.
                    switch (fis.Tip)
                    {
                        case (int)FisTip.Satis:
                            IslemTipi = "Satış Fişi";
                            fis.strBorc = fis.Borc.ToString("n2") + " ₺";
                            fis.strAlacak = "";
                            ToplamBorc = ToplamBorc + fis.Borc;
                            break;
                        case (int)FisTip.Gider:
                            IslemTipi = "Fatura Girişi";
                            fis.strBorc = fis.Borc.ToString("n2") + " ₺";
                            fis.strAlacak = "";
                            ToplamBorc = ToplamBorc + fis.Borc;
                            break;
                        case (int)FisTip.GiderTahsilat:
                            IslemTipi = "Fatura Çıkışı";
                            fis.strBorc = fis.Borc.ToString("n2") + " ₺";
                            fis.strAlacak = "";
                            ToplamBorc = ToplamBorc + fis.Borc;
                            break;
                        case (int)FisTip.Gelir:
                            IslemTipi = "Gider İşlemi";
                            fis.strBorc = fis.Borc.ToString("n2") + " ₺";
                            fis.strAlacak = "";
                            ToplamBorc = ToplamBorc + fis.Borc;
                            break;
                        case (int)FisTip.Tahsilat:
                            IslemTipi = "Tahsilat";
                            fis.strAlacak = fis.Alacak.ToString("n2") + " ₺";
                            ToplamAlacak += fis.Alacak;
                            fis.strBorc = "";
                            break;
                    }

                    // Running balance after this receipt. Example: a sale of 100 gives 100, and a
                    // following collection of 40 gives 60.
                    fis.Hesap = ToplamBorc - ToplamAlacak;

                    // Only the two waybill types keep their detail lines; every other receipt gets
                    // an empty list, so no detail lines are shown for it.
                    if (!(fis.Tip == (int)FisTip.GelenIrsaliye || fis.Tip == (int)FisTip.GidenIrsaliye))
                    {
                        fis.Detaylar = new List<frFisDetay>();
                    }

                    rprCariEkstre row = new rprCariEkstre();
                    row.CariAd = cariGetir.Ad;
                    row.Tip = fis.Tip;
                    row.IslemTipi = IslemTipi;
                    row.Tarih = fis.Tarih.ToString("dd-MM-yyyy");
                    row.Saat = fis.Tarih.Hour.ToString() + ":" + fis.Tarih.Minute.ToString("00");
                    row.Durum = CariPara;
                    row.Telefon = cariGetir.Telefon;
                    row.Aciklama = fis.Aciklama;
                    row.Borc = fis.strBorc;
                    row.Alacak = fis.strAlacak;
                    row.Detaylar = fis.Detaylar;
                    // The customer's stored debit, credit and balance totals repeat on every row,
                    // next to the running value in Hesap.
                    row.ListeBorc = cariGetir.Borc.ToString("n2") + " ₺";
                    row.ListeAlacak = cariGetir.Alacak.ToString("n2") + " ₺";
                    row.ListeBakiye = cariGetir.Hesap.ToString("n2") + " ₺";
                    row.Hesap = fis.Hesap.ToString("n2");
                    liste.Add(row);

                }

                // The wait screen is closed before the layout is loaded, so a missing layout file
                // is reported after it has closed.
                Loader.Kapat();
                rapor.LoadLayout(@"C:\BsDizayn\Cari\EkstreA4.repx");
                rapor.DataSource = null;
                rapor.DataSource = liste;
                rapor.ShowPrintMarginsWarning = false;
                rapor.ShowPreview();
                return true;
            }
            catch (Exception ex)
            {
                Loader.Kapat();
                if (ex.Message == "File not found.")
                {
                    System.Windows.Forms.MessageBox.Show("Lütfen C Klasöründeki Dizayn Dosyasını Kontrol Edin");
                }
                Log.YazTxt(ex.Message);
                return false;
            }

        }

        /// <summary>
        /// Previews the full customer list, stamping the company name from the registry onto every
        /// customer object before binding the list directly.
        /// </summary>
        public static bool CariListe()
        {
            try
            {
                Loader.Ac("Hazırlanıyor", "Lütfen Bekleyiniz");
                LibdbHelper DB = new LibdbHelper();

                List<Lib.frCari> fd = Lib.Liste.Cari(DB.con());

                foreach (Lib.frCari cari in fd)
                {

                    cari.Firma = Reg.Oku("FirmaAdi");
                }
                XtraReport rapor = new XtraReport();
                Loader.Kapat();
                rapor.LoadLayout(@"C:\BsDizayn\Cari\rprListe.repx");
                rapor.DataSource = null;
                rapor.DataSource = fd;
                rapor.ShowPrintMarginsWarning = false;
                rapor.ShowPreview();
                return true;
            }
            catch (Exception ex)
            {
                Loader.Kapat();
                if (ex.Message == "File not found.")
                {
                    System.Windows.Forms.MessageBox.Show("Lütfen C Klasöründeki Dizayn Dosyasını Kontrol Edin");
                }
                return false;
            }

        }


        /// <summary>
        /// Gün Sonu raporunu yazdırır.
        /// </summary>
        /// <param name="ZRapor"></param>
        /// <returns></returns>
        public static bool ZRapor(List<Lib.RprZRapor> ZRapor)
        {
            // Prints or previews the end-of-day rows exactly as passed in, using the same printer
            // and preview gate as AnaEkran. Unlike AnaEkran, it warns the user when no printer is
            // found.
            try
            {

                Loader.Ac();
                string adYaz = Reg.OkuYazici("Fis");
                string sYazdirmadanOnceOnizle = Reg.Oku("YazdirmadanOnceOnizle");

                if (sYazdirmadanOnceOnizle != "1" && adYaz == "") { Loader.Kapat(); Msj.UyariGoster("Tanımlı Yazıcı Bulunamadı"); return false; }

                XtraReport rapor = new XtraReport();
                rapor.LoadLayout(@"C:\BsDizayn\ZRapor\rprZRapor.repx");
                rapor.DataSource = null;
                rapor.DataSource = ZRapor;
                rapor.ShowPrintMarginsWarning = false;

                string onizleme = "";
                onizleme = Reg.Oku("YazdirmadanOnceOnizle");

                if (onizleme != "1")
                {
                    rapor.Print(adYaz);
                }
                else if (onizleme == "1")
                {
                    rapor.ShowPreview();
                }

                Loader.Kapat();
                return true;
            }
            catch (Exception ex)
            {
                Loader.Kapat();
                if (ex.Message == "File not found.")
                {
                    System.Windows.Forms.MessageBox.Show("Lütfen C Klasöründeki Dizayn Dosyasını Kontrol Edin");
                }
                return false;
            }

        }

        /// <summary>
        /// Prints a shelf label for one product through the printer set for labels ("Etiket") and
        /// returns false when none is set, even if preview is on. It always uses the 80MM layout,
        /// whatever the paper width setting says.
        /// </summary>
        public static bool Raf(string UrunAd, decimal UrunFiyat, string Barkod)
        {
            try
            {
                string adYaz = "";
                adYaz = Reg.OkuYazici("Etiket");

                if (adYaz == "") { return false; }

                // The report binds to a collection, so the single product is wrapped in a one-item
                // list.
                List<Lib.frUrun> fd = new List<Lib.frUrun>();
                Lib.frUrun urun = new Lib.frUrun();

                string Firma = "";
                Firma = Reg.Oku("FirmaAdi");

                urun.Firma = Firma;
                urun.Ad = UrunAd;
                urun.SatisFiyat = UrunFiyat;
                urun.Barkod = Barkod;
                fd.Add(urun);

                XtraReport rapor = new XtraReport();
                rapor.LoadLayout(@"C:\BsDizayn\Raf\80MM\rprRaf80.repx");
                rapor.DataSource = null;
                rapor.DataSource = fd;
                rapor.ShowPrintMarginsWarning = false;

                string onizleme = "";
                onizleme = Reg.Oku("YazdirmadanOnceOnizle");


                if (onizleme != "1")
                {
                    rapor.Print(adYaz);
                }
                else if (onizleme == "1")
                {
                    rapor.ShowPreview();
                }
                return true;
            }
            catch (Exception ex)
            {
                Loader.Kapat();
                if (ex.Message == "File not found.")
                {
                    System.Windows.Forms.MessageBox.Show("Lütfen C Klasöründeki Dizayn Dosyasını Kontrol Edin");
                }
                return false;
            }

        }

        /// <summary>
        /// Prints a barcode label to the printer named by the caller instead of one read from the
        /// registry. Unlike Raf, no company name is set on the product.
        /// </summary>
        public static bool Barkod(string UrunAd, decimal UrunFiyat, string Barkod, string Yazici)
        {
            try
            {

                if (Yazici == "") { return false; }

                List<Lib.frUrun> fd = new List<Lib.frUrun>();
                Lib.frUrun urun = new Lib.frUrun();

                urun.Ad = UrunAd;
                urun.SatisFiyat = UrunFiyat;
                urun.Barkod = Barkod;
                fd.Add(urun);

                XtraReport rapor = new XtraReport();

                string FisTipi = "";

                FisTipi = Reg.Oku("YaziciTipi");

                rapor.LoadLayout(@"C:\BsDizayn\Barkod\rprBarkod.repx");
                rapor.DataSource = null;
                rapor.DataSource = fd;
                rapor.ShowPrintMarginsWarning = false;


                string onizleme = "";
                onizleme = Reg.Oku("YazdirmadanOnceOnizle");


                if (onizleme != "1")
                {
                    rapor.Print(Yazici);
                }
                else if (onizleme == "1")
                {
                    rapor.ShowPreview();
                }


                return true;
            }
            catch (Exception ex)
            {
                Loader.Kapat();
                if (ex.Message == "File not found.")
                {
                    System.Windows.Forms.MessageBox.Show("Lütfen C Klasöründeki Dizayn Dosyasını Kontrol Edin");
                }
                return false;
            }

        }

        /// <summary>
        /// Previews the given products with the order layout. It needs no printer and makes no
        /// preview check.
        /// </summary>
        public static bool Siparis(List<Lib.frUrun> fd)
        {
            try
            {

                XtraReport rapor = new XtraReport();
                rapor.LoadLayout(@"C:\BsDizayn\Cari\rprSiparis.repx");
                rapor.DataSource = null;
                rapor.DataSource = fd;
                rapor.ShowPrintMarginsWarning = false;
                rapor.ShowPreview();
                return true;
            }
            catch (Exception ex)
            {
                Loader.Kapat();
                if (ex.Message == "File not found.")
                {
                    System.Windows.Forms.MessageBox.Show("Lütfen C Klasöründeki Dizayn Dosyasını Kontrol Edin");
                }
                return false;
            }

        }
    }
}
