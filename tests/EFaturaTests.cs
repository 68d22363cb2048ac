using Lib;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Linq;
using TalvaDex;
using TalvaDex.APIProcess;
using TalvaDex.Kayitlar;
using Xunit;

namespace Tests
{
    /// <summary>
    /// E-invoices: a saved sales invoice sent to the provider's stand-in (stubs/Ticari1, started by
    /// the test command, which exports its URL, keys and invoice folder), and XmlCevir.
    /// </summary>
    public class EFaturaTests
    {
        public EFaturaTests()
        {
            // The client's URL setting (an application setting of TalvaDex, which the tests'
            // configuration does not hold), pointed at the stand-in.
            object ayarlar = typeof(frmAnaEkran).Assembly.GetType("TalvaDex.Properties.Settings").GetProperty("Default").GetValue(null);
            ayarlar.GetType().GetProperty("Item", new[] { typeof(string) }).SetValue(ayarlar, Environment.GetEnvironmentVariable("TICARI1_URL"), new object[] { "TalvaDex_ticari1Ef_Ticari1_eInvoice_Con_Web_Services" });
            Ayar.Ticari1Aktif = true;
            Ayar.Ticari1apiKey = Environment.GetEnvironmentVariable("TICARI1_API_KEY");
            Ayar.Ticari1SecretKey = Environment.GetEnvironmentVariable("TICARI1_SECRET_KEY");
            Ayar.Ticari1MusteriId = Environment.GetEnvironmentVariable("TICARI1_MUSTERI_ID");
            Ayar.FirmaVergiNo = "1234567890";
        }

        static int CariEkle()
        {
            // The tax number 9876543210 comes back as ALICI_VKN_TCKN in the stored request.
            return Ekle.Cari(TestBase.Con(), 0, TestBase.Yeni("EFaturaCari"), 1, "", "", "Adres", "", "Merkez", "9876543210", "Ankara", "Çankaya", "Back");
        }

        static int UrunEkle()
        {
            // Price 12 with 20 % VAT, the figures the traced amounts in the first test start from.
            return Ekle.Urun(TestBase.Con(), new frUrun { Ad = TestBase.Yeni("EFaturaUrun"), Aktif = true, SatisFiyat = 12, KdvOrani = 20, Barkod = TestBase.Yeni("") });
        }

        // A saved sales invoice of the account: 2 at 12 (20 % VAT).
        static int Fatura(int cariId)
        {
            // Tip 4 is the type the screen saves a sales invoice as (FaturaTests checks it after
            // choosing index 1); the empty FaturaNo is what a successful send fills in.
            int fisId = Ekle.Fatura(TestBase.Con(), new frFis { CariId = cariId, KullaniciId = 1, Tip = 4, Tarih = DateTime.Now, FaturaNo = "" });
            // One active line for the account, 2 at 12 with 20 % VAT, on a product made for this
            // invoice alone.
            Ekle.FisDetay(TestBase.Con(), new frFisDetay { Aktif = true, FisId = fisId, UrunId = UrunEkle(), Miktar = 2, Fiyat = 12, KdvYuzde = 20, CariId = cariId });
            return fisId;
        }

        [Fact]
        public void SatisFaturasiGonderilirNumaraVePdfAlir()
        {
            TestBase.Giris("1");
            int cari = CariEkle(), urun = UrunEkle();
            // A fisId of 0 with "Fatura" opens an empty invoice form.
            using (var f = new frmFaturaIslemleri(0, "Fatura"))
            {
                f.Show();
                // The e-invoice button is hidden until the invoice is saved and shown after
                // btnKaydet.
                Assert.False(f.btnEFatura.Visible);
                // Index 1 is the sales type, stored as Tip 4.
                f.cmbTip.SelectedIndex = 1;
                f.cmbCari.SelectedValue = cari;
                f.cmbUrun.SelectedValue = urun;
                f.txtMiktar.Text = "2";
                f.btnSatirEkle.PerformClick();
                f.btnKaydet.PerformClick();
                Assert.True(f.btnEFatura.Visible);
                // Cevapla clicks the button and returns the texts of the message boxes it meets,
                // one of which carries the PDF's path.
                var mesajlar = TestBase.Cevapla(() => f.btnEFatura.PerformClick());
                frFis fis = Liste.Fatura(TestBase.Con()).Single(u => u.CariId == cari);
                Assert.StartsWith("TLV", fis.FaturaNo);
                Assert.Equal(fis.FaturaNo, f.txtFaturaNo.Text);
                string pdf = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "EFatura", fis.FaturaNo + ".pdf");
                Assert.Contains(pdf, string.Join("|", mesajlar));
                // Reading the PDF as text is enough to see its header and the invoice number
                // inside it.
                Assert.StartsWith("%PDF", File.ReadAllText(pdf));
                Assert.Contains(fis.FaturaNo, File.ReadAllText(pdf));

                // The request as the stand-in kept it: 2 at 12 with 20 % VAT included.
                JObject fatura = (JObject)JObject.Parse(File.ReadAllText(Path.Combine(Environment.GetEnvironmentVariable("TICARI1_DIR"), fis.FaturaNo + ".json")))["INVOICE"];
                var satir = fatura["FATURA_SATIRLARI"].Single();
                // Traced: the unit price without VAT is 12 / 1.2 = 10, the goods amount 2 × 10 =
                // 20, the VAT 20 % of 20 = 4, and the payable total 2 × 12 = 24; rounding to two
                // places absorbs any fraction a double carries from the division.
                Assert.Equal(new double[] { 2, 10, 20, 4, 20 }, new[] { "URUN_MIKTARI", "URUN_BIRIM_FIYATI", "URUN_KDV_ORANI", "KDV_TUTARI", "MAL_HIZMET_TUTARI" }.Select(k => Math.Round((double)satir[k], 2)));
                Assert.Equal(24, (double)fatura["FATURA_ODENECEK_TOPLAM"]);
                Assert.Equal("1234567890", (string)fatura["GONDERICI_VKN_TCKN"]);
                Assert.Equal("9876543210", (string)fatura["ALICI_VKN_TCKN"]);
            }
        }

        [Fact]
        public void YanlisAnahtarlaNumaraAlinmaz()
        {
            int fisId = Fatura(CariEkle());
            // The key is spoiled only for this instance; the constructor sets the right one again
            // for the next test.
            Ayar.Ticari1SecretKey = "yanlis";
            Ticari1EfKesSonuc sonuc = Ticari1.EfKes(TestBase.Con(), fisId);
            Assert.False(sonuc.DurumSonuc);
            Assert.Contains("Kullanıcı doğrulanamadı", sonuc.Durum);
            Assert.Null(sonuc.SeriSira);
            // Nothing is written back: the saved invoice keeps its empty number.
            Assert.True(string.IsNullOrEmpty(Bilgi.Fis(TestBase.Con(), fisId).FaturaNo));
        }

        [Fact]
        public void XmlCevirFaturayiOkur()
        {
            string xml = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<sh:StandardBusinessDocument xmlns:sh=""http://www.unece.org/cefact/namespaces/StandardBusinessDocumentHeader"" xmlns:ef=""http://www.efatura.gov.tr/package-namespace"">
  <sh:StandardBusinessDocumentHeader>
    <sh:HeaderVersion>1.0</sh:HeaderVersion>
    <sh:Sender><sh:Identifier>1234567890</sh:Identifier></sh:Sender>
    <sh:DocumentIdentification><sh:Type>EINVOICE</sh:Type><sh:CreationDateAndTime>2026-01-02T10:30:00</sh:CreationDateAndTime></sh:DocumentIdentification>
  </sh:StandardBusinessDocumentHeader>
  <ef:Package><Elements><ElementType>INVOICE</ElementType><ElementCount>1</ElementCount><ElementList>
    <Invoice xmlns=""urn:oasis:names:specification:ubl:schema:xsd:Invoice-2"" xmlns:cac=""urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2"" xmlns:cbc=""urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2"">
      <cbc:ID>TLV2026000000007</cbc:ID>
      <cbc:IssueDate>2026-01-02</cbc:IssueDate>
      <cac:AccountingSupplierParty><cac:Party>
        <cac:PartyIdentification><cbc:ID schemeID=""VKN"">1234567890</cbc:ID></cac:PartyIdentification>
        <cac:PartyIdentification><cbc:ID schemeID=""MERSISNO"">0123456789000015</cbc:ID></cac:PartyIdentification>
        <cac:PartyName><cbc:Name>Talva Ticaret</cbc:Name></cac:PartyName>
      </cac:Party></cac:AccountingSupplierParty>
      <cac:LegalMonetaryTotal><cbc:PayableAmount currencyID=""TRY"">24.00</cbc:PayableAmount></cac:LegalMonetaryTotal>
      <cac:InvoiceLine>
        <cbc:ID>1</cbc:ID>
        <cbc:InvoicedQuantity unitCode=""C62"">2</cbc:InvoicedQuantity>
        <cac:Item><cbc:Name>Kalem</cbc:Name></cac:Item>
        <cac:Price><cbc:PriceAmount currencyID=""TRY"">10.00</cbc:PriceAmount></cac:Price>
      </cac:InvoiceLine>
    </Invoice>
  </ElementList></Elements></ef:Package>
</sh:StandardBusinessDocument>";
            // Prefix and local name are joined into member names (sh with
            // StandardBusinessDocument), and CreationDateAndTime is read as a DateTime.
            var belge = XmlCevir.Cevir(xml).shStandardBusinessDocument;
            var fatura = belge.efPackage.Elements.ElementList.Invoice;
            Assert.Equal(new DateTime(2026, 1, 2, 10, 30, 0), belge.shStandardBusinessDocumentHeader.shDocumentIdentification.shCreationDateAndTime);
            Assert.Equal("TLV2026000000007", fatura.cbcID);
            // An element with an attribute, such as cbc:ID with schemeID, becomes an object whose
            // text holds the value, while the invoice's plain cbc:ID is a string; the two
            // PartyIdentification elements are a list in document order.
            Assert.Equal("1234567890", fatura.cacAccountingSupplierParty.cacParty.cacPartyIdentification[0].cbcID.text);
            Assert.Equal("Talva Ticaret", fatura.cacAccountingSupplierParty.cacParty.cacPartyName.cbcName);
            Assert.Equal("24.00", fatura.cacLegalMonetaryTotal.cbcPayableAmount.text);
            // InvoiceLine is a list even with a single line, hence Single.
            Assert.Equal("2", fatura.cacInvoiceLine.Single().cbcInvoicedQuantity.text);
            Assert.Equal("Kalem", fatura.cacInvoiceLine.Single().cacItem.cbcName);
        }

        [Fact]
        public void XmlCevirTekVeCokluOgeleriOkur()
        {
            string xml = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<sh:StandardBusinessDocument xmlns:sh=""http://www.unece.org/cefact/namespaces/StandardBusinessDocumentHeader"" xmlns:ef=""http://www.efatura.gov.tr/package-namespace"">
  <ef:Package><Elements><ElementList>
    <Invoice xmlns=""urn:oasis:names:specification:ubl:schema:xsd:Invoice-2"" xmlns:cac=""urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2"" xmlns:cbc=""urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2"">
      <cbc:ID>TLV2026000000008</cbc:ID>
      <cbc:Note>Yalnız otuz iki lira</cbc:Note>
      <cac:AdditionalDocumentReference><cbc:ID>IRS-1</cbc:ID><cbc:IssueDate>2026-01-02</cbc:IssueDate></cac:AdditionalDocumentReference>
      <cac:AccountingCustomerParty><cac:Party>
        <cac:PartyIdentification><cbc:ID schemeID=""VKN"">9876543210</cbc:ID></cac:PartyIdentification>
      </cac:Party></cac:AccountingCustomerParty>
      <cac:TaxTotal>
        <cbc:TaxAmount currencyID=""TRY"">4.20</cbc:TaxAmount>
        <cac:TaxSubtotal><cbc:TaxAmount currencyID=""TRY"">0.20</cbc:TaxAmount><cbc:Percent>10</cbc:Percent></cac:TaxSubtotal>
        <cac:TaxSubtotal><cbc:TaxAmount currencyID=""TRY"">4.00</cbc:TaxAmount><cbc:Percent>20</cbc:Percent></cac:TaxSubtotal>
      </cac:TaxTotal>
      <cac:InvoiceLine><cbc:ID>1</cbc:ID><cac:Item><cbc:Name>Kalem</cbc:Name></cac:Item></cac:InvoiceLine>
      <cac:InvoiceLine><cbc:ID>2</cbc:ID><cac:Item><cbc:Name>Simit</cbc:Name></cac:Item></cac:InvoiceLine>
    </Invoice>
  </ElementList></Elements></ef:Package>
</sh:StandardBusinessDocument>";
            // InvoiceLine and TaxSubtotal occur twice; Note, AdditionalDocumentReference and the
            // customer's PartyIdentification occur once.
            var fatura = XmlCevir.Cevir(xml).shStandardBusinessDocument.efPackage.Elements.ElementList.Invoice;
            Assert.Equal(new[] { "Kalem", "Simit" }, fatura.cacInvoiceLine.Select(s => s.cacItem.cbcName));
            // Note, AdditionalDocumentReference and PartyIdentification are lists even when they
            // occur once, so Single reads them; TaxTotal is a single object whose TaxSubtotal is a
            // list.
            Assert.Equal("Yalnız otuz iki lira", fatura.cbcNote.Single());
            Assert.Equal("IRS-1", fatura.cacAdditionalDocumentReference.Single().cbcID);
            Assert.Equal(new[] { "10", "20" }, fatura.cacTaxTotal.cacTaxSubtotal.Select(t => t.cbcPercent));
            Assert.Equal("9876543210", fatura.cacAccountingCustomerParty.cacParty.cacPartyIdentification.Single().cbcID.text);
        }

        [Fact]
        public void XmlCevirBozukBelgedeNullDoner()
        {
            // Unclosed elements and undeclared prefixes give null rather than an exception.
            Assert.Null(XmlCevir.Cevir("<sh:StandardBusinessDocument><ef:Package>"));
        }
    }
}
