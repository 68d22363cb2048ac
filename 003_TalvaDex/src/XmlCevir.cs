/*
 * Turns an invoice wrapped in a standard business document envelope from XML text into typed
 * objects by going through JSON. Cevir parses the text into an XmlDocument, Json.NET renders it as
 * JSON, and that JSON is bound onto TicariGelenFaturaDetay and the classes nested below it. JSON
 * keys keep each node's qualified name, so a JsonProperty such as "cbc:ID" matches only when the
 * XML uses that exact prefix, and attributes arrive with "@" in front. The private TekVeyaDizi
 * converter lets every List property take one element or many. Values stay as the XML's strings
 * apart from two DateTime properties, and any failure yields null.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Xml;

namespace TalvaDex
{

    /// <summary>
    /// Holds the static entry point, the list converter and, as nested public types, all the data
    /// classes, so code elsewhere names those types through this class, for example
    /// XmlCevir.Invoice.
    /// </summary>
    public class XmlCevir
    {


        /// <summary>
        /// Returns the bound root for well-formed XML whose shapes fit the classes, and null
        /// otherwise: a null or empty string, malformed XML and a value the binder cannot convert
        /// all end in the catch below. Well-formed XML with none of the expected names does not
        /// fail; a document whose root is some other element gives a non-null root whose envelope
        /// property is null.
        /// </summary>
        public static TicariGelenFaturaDetay Cevir(string xml)
        {
            try
            {
                XmlDocument document = new XmlDocument();
                // With no resolver, LoadXml does not fetch external resources such as a referenced
                // DTD or external entities; only the text passed in is parsed.
                document.XmlResolver = null;
                document.LoadXml(xml);
                // Renders the whole document as one JSON object. The declaration becomes the
                // "?xml" key, repeated sibling elements become an array, an element holding only
                // text becomes a string, an empty element becomes null, and an element with
                // attributes becomes an object of "@name" keys plus "#text" for its text. Names
                // keep their prefixes, which every "cbc:" and "cac:" key below relies on.
                string jsonText = JsonConvert.SerializeXmlNode(document);
                // Elements and attributes with no matching property are ignored, and absent ones
                // leave the property null or at its default. A type mismatch throws and is caught
                // below. For example, a JSON array meeting a single-object property is a mismatch.
                // List properties take one element as well as several (TekVeyaDizi).
                var response = JsonConvert.DeserializeObject<TicariGelenFaturaDetay>(jsonText, new TekVeyaDizi());
                return response;
            }
            catch (Exception)
            {
                // Every exception, from parsing or from binding, is swallowed here, so a caller
                // seeing null cannot tell malformed XML from a shape the classes do not accept.
                return null;
            }
        }

        /// <summary>
        /// Reads a List property from an array (a repeated element) or from a lone value (an
        /// element that occurs once), since the XML conversion makes an array only of repeats.
        /// </summary>
        class TekVeyaDizi : JsonConverter
        {
            /// <summary>
            /// Claims only closed List&lt;T&gt; types. Because the converter is given to the
            /// serializer for the whole call, it applies to every List property at any depth, while
            /// single-object properties keep the default handling.
            /// </summary>
            public override bool CanConvert(Type tip)
            {
                return tip.IsGenericType && tip.GetGenericTypeDefinition() == typeof(List<>);
            }

            /// <summary>
            /// Passing the same serializer to ToObject keeps this converter and the JsonProperty
            /// names in effect for each item, so lists inside list items bind the same way. An item
            /// whose shape does not fit the element type throws, which Cevir turns into null.
            /// </summary>
            public override object ReadJson(JsonReader okuyucu, Type tip, object mevcut, JsonSerializer serializer)
            {
                // Reads the whole value at the current position whatever its shape, so the choice
                // between array and single value can be made on the token type.
                var deger = Newtonsoft.Json.Linq.JToken.Load(okuyucu);
                // An empty element arrives as JSON null, and the property is then left null rather
                // than set to an empty list; a lone empty cbc:Note leaves cbcNote null.
                if (deger.Type == Newtonsoft.Json.Linq.JTokenType.Null) return null;
                // Builds a fresh list of the declared type each time; any value already in the
                // property (mevcut) is replaced, not added to.
                var liste = (System.Collections.IList)Activator.CreateInstance(tip);
                // A non-array token is wrapped in a one-item array so both shapes go through one
                // loop. Example: "cbc:Note": "A" gives a list holding "A", while "cbc:Note": ["A",
                // null] gives two items, the second null, since an empty element among repeats
                // becomes a null entry.
                foreach (var oge in deger as Newtonsoft.Json.Linq.JArray ?? new Newtonsoft.Json.Linq.JArray(deger))
                    liste.Add(oge.ToObject(tip.GetGenericArguments()[0], serializer));
                return liste;
            }

            /// <summary>
            /// Only reading is supported; serializing one of these types with this converter in the
            /// settings reaches this throw.
            /// </summary>
            public override void WriteJson(JsonWriter yazici, object deger, JsonSerializer serializer)
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Root of the bound tree, mirroring the two top-level JSON keys: the XML declaration and
        /// the envelope element. A document without a declaration leaves xml null; one whose root
        /// is not sh:StandardBusinessDocument leaves shStandardBusinessDocument null but still
        /// returns this object.
        /// </summary>
        public class TicariGelenFaturaDetay
    {
        [JsonProperty("?xml")]
        public Xml xml { get; set; }

        [JsonProperty("sh:StandardBusinessDocument")]
        public ShStandardBusinessDocument shStandardBusinessDocument { get; set; }
    }

    /// <summary>
    /// Wrapper matching the XML nesting: the party data sits one level down in cac:Party, in the
    /// same CacParty shape as the supplier side.
    /// </summary>
    public class CacAccountingCustomerParty
    {
        [JsonProperty("cac:Party")]
        public CacParty cacParty { get; set; }
    }

    public class CacAccountingSupplierParty
    {
        [JsonProperty("cac:Party")]
        public CacParty cacParty { get; set; }
    }

    /// <summary>
    /// cbcID, cbcIssueDate and cbcDocumentType are strings, so these elements must carry no
    /// attributes; an attribute turns the JSON value into an object and the whole conversion
    /// returns null.
    /// </summary>
    public class CacAdditionalDocumentReference
    {
        [JsonProperty("cbc:ID")]
        public string cbcID { get; set; }

        [JsonProperty("cbc:IssueDate")]
        public string cbcIssueDate { get; set; }

        [JsonProperty("cac:Attachment")]
        public CacAttachment cacAttachment { get; set; }

        [JsonProperty("cbc:DocumentType")]
        public string cbcDocumentType { get; set; }
    }

    public class CacAdditionalItemIdentification
    {
        [JsonProperty("cbc:ID")]
        public CbcID cbcID { get; set; }
    }

    public class CacAgentParty
    {
        [JsonProperty("cac:PartyIdentification")]
        public CacPartyIdentification cacPartyIdentification { get; set; }

        [JsonProperty("cac:PostalAddress")]
        public CacPostalAddress cacPostalAddress { get; set; }
    }

    public class CacAttachment
    {
        [JsonProperty("cbc:EmbeddedDocumentBinaryObject")]
        public CbcEmbeddedDocumentBinaryObject cbcEmbeddedDocumentBinaryObject { get; set; }
    }

    public class CacBuyersItemIdentification
    {
        /// <summary>
        /// Typed object, so any shape binds: a bare ID arrives as a string, an ID with attributes
        /// as a JSON object, an empty one as null. Callers must test the runtime type before
        /// reading it.
        /// </summary>
        [JsonProperty("cbc:ID")]
        public object cbcID { get; set; }
    }

    public class CacContact
    {
        [JsonProperty("cbc:Telephone")]
        public string cbcTelephone { get; set; }

        /// <summary>
        /// Like the e-mail below, typed object, so an empty element, plain text or a repeated
        /// element all bind without failing the conversion.
        /// </summary>
        [JsonProperty("cbc:Telefax")]
        public object cbcTelefax { get; set; }

        [JsonProperty("cbc:ElectronicMail")]
        public object cbcElectronicMail { get; set; }
    }

    public class CacCountry
    {
        [JsonProperty("cbc:IdentificationCode")]
        public string cbcIdentificationCode { get; set; }

        [JsonProperty("cbc:Name")]
        public string cbcName { get; set; }
    }

    public class CacDigitalSignatureAttachment
    {
        [JsonProperty("cac:ExternalReference")]
        public CacExternalReference cacExternalReference { get; set; }
    }

    public class CacExternalReference
    {
        [JsonProperty("cbc:URI")]
        public string cbcURI { get; set; }
    }

    /// <summary>
    /// One invoice line. cbcID is a plain string here, unlike the CbcID-typed IDs elsewhere, so a
    /// line ID element must carry no attributes. Each line holds one TaxTotal object, and its
    /// per-rate subtotals form the list inside it.
    /// </summary>
    public class CacInvoiceLine
    {
        [JsonProperty("cbc:ID")]
        public string cbcID { get; set; }

        [JsonProperty("cbc:InvoicedQuantity")]
        public CbcInvoicedQuantity cbcInvoicedQuantity { get; set; }

        [JsonProperty("cbc:LineExtensionAmount")]
        public CbcLineExtensionAmount cbcLineExtensionAmount { get; set; }

        [JsonProperty("cac:TaxTotal")]
        public CacTaxTotal cacTaxTotal { get; set; }

        [JsonProperty("cac:Item")]
        public CacItem cacItem { get; set; }

        [JsonProperty("cac:Price")]
        public CacPrice cacPrice { get; set; }
    }

    /// <summary>
    /// The loosely shaped fields are typed object and accept any shape; cbcName is a string and
    /// fails the conversion if the Name element carries attributes.
    /// </summary>
    public class CacItem
    {
        [JsonProperty("cbc:Description")]
        public object cbcDescription { get; set; }

        [JsonProperty("cbc:Name")]
        public string cbcName { get; set; }

        [JsonProperty("cbc:Keyword")]
        public object cbcKeyword { get; set; }

        [JsonProperty("cbc:BrandName")]
        public object cbcBrandName { get; set; }

        [JsonProperty("cbc:ModelName")]
        public object cbcModelName { get; set; }

        [JsonProperty("cac:BuyersItemIdentification")]
        public CacBuyersItemIdentification cacBuyersItemIdentification { get; set; }

        [JsonProperty("cac:SellersItemIdentification")]
        public CacSellersItemIdentification cacSellersItemIdentification { get; set; }

        [JsonProperty("cac:ManufacturersItemIdentification")]
        public CacManufacturersItemIdentification cacManufacturersItemIdentification { get; set; }

        [JsonProperty("cac:AdditionalItemIdentification")]
        public CacAdditionalItemIdentification cacAdditionalItemIdentification { get; set; }
    }

    /// <summary>
    /// Each total keeps the amount as text with its currency attribute; for example a PayableAmount
    /// element with currencyID "EUR" and text "118.00" binds those two strings. Nothing here parses
    /// the amounts or checks that they agree with the lines or with each other.
    /// </summary>
    public class CacLegalMonetaryTotal
    {
        [JsonProperty("cbc:LineExtensionAmount")]
        public CbcLineExtensionAmount cbcLineExtensionAmount { get; set; }

        [JsonProperty("cbc:TaxExclusiveAmount")]
        public CbcTaxExclusiveAmount cbcTaxExclusiveAmount { get; set; }

        [JsonProperty("cbc:TaxInclusiveAmount")]
        public CbcTaxInclusiveAmount cbcTaxInclusiveAmount { get; set; }

        [JsonProperty("cbc:PayableRoundingAmount")]
        public CbcPayableRoundingAmount cbcPayableRoundingAmount { get; set; }

        [JsonProperty("cbc:PayableAmount")]
        public CbcPayableAmount cbcPayableAmount { get; set; }
    }

    public class CacManufacturersItemIdentification
    {
        [JsonProperty("cbc:ID")]
        public object cbcID { get; set; }
    }

    /// <summary>
    /// Used for both supplier and customer. Unlike CacSignatoryParty, its PartyIdentification is a
    /// list, so a party may carry several identifiers, each a CbcID with its scheme attribute.
    /// </summary>
    public class CacParty
    {
        [JsonProperty("cbc:WebsiteURI")]
        public string cbcWebsiteURI { get; set; }

        /// <summary>
        /// A list: one PartyIdentification element binds as well as several (TekVeyaDizi).
        /// </summary>
        [JsonProperty("cac:PartyIdentification")]
        public List<CacPartyIdentification> cacPartyIdentification { get; set; }

        [JsonProperty("cac:PartyName")]
        public CacPartyName cacPartyName { get; set; }

        [JsonProperty("cac:PostalAddress")]
        public CacPostalAddress cacPostalAddress { get; set; }

        [JsonProperty("cac:PartyTaxScheme")]
        public CacPartyTaxScheme cacPartyTaxScheme { get; set; }

        [JsonProperty("cac:Contact")]
        public CacContact cacContact { get; set; }

        [JsonProperty("cac:AgentParty")]
        public CacAgentParty cacAgentParty { get; set; }
    }

    public class CacPartyIdentification
    {
        [JsonProperty("cbc:ID")]
        public CbcID cbcID { get; set; }
    }

    public class CacPartyName
    {
        [JsonProperty("cbc:Name")]
        public string cbcName { get; set; }
    }

    public class CacPartyTaxScheme
    {
        [JsonProperty("cac:TaxScheme")]
        public CacTaxScheme cacTaxScheme { get; set; }
    }

    /// <summary>
    /// The due date stays a string, unlike the two DateTime properties in the envelope and the
    /// signature, so a malformed due date does not fail the conversion.
    /// </summary>
    public class CacPaymentMeans
    {
        [JsonProperty("cbc:PaymentMeansCode")]
        public string cbcPaymentMeansCode { get; set; }

        [JsonProperty("cbc:PaymentDueDate")]
        public string cbcPaymentDueDate { get; set; }

        [JsonProperty("cbc:InstructionNote")]
        public string cbcInstructionNote { get; set; }
    }

    public class CacPostalAddress
    {
        [JsonProperty("cbc:StreetName")]
        public string cbcStreetName { get; set; }

        [JsonProperty("cbc:BuildingNumber")]
        public string cbcBuildingNumber { get; set; }

        [JsonProperty("cbc:CitySubdivisionName")]
        public string cbcCitySubdivisionName { get; set; }

        [JsonProperty("cbc:CityName")]
        public string cbcCityName { get; set; }

        /// <summary>
        /// Typed object, so a postal zone binds whether empty, text or attributed; the other
        /// address parts are strings and must carry no attributes.
        /// </summary>
        [JsonProperty("cbc:PostalZone")]
        public object cbcPostalZone { get; set; }

        [JsonProperty("cac:Country")]
        public CacCountry cacCountry { get; set; }
    }

    public class CacPrice
    {
        [JsonProperty("cbc:PriceAmount")]
        public CbcPriceAmount cbcPriceAmount { get; set; }
    }

    /// <summary>
    /// Currency codes, rate and date all remain text as written; cbcCalculationRate is not parsed
    /// into a number.
    /// </summary>
    public class CacPricingExchangeRate
    {
        [JsonProperty("cbc:SourceCurrencyCode")]
        public string cbcSourceCurrencyCode { get; set; }

        [JsonProperty("cbc:TargetCurrencyCode")]
        public string cbcTargetCurrencyCode { get; set; }

        [JsonProperty("cbc:CalculationRate")]
        public string cbcCalculationRate { get; set; }

        [JsonProperty("cbc:Date")]
        public string cbcDate { get; set; }
    }

    public class CacSellersItemIdentification
    {
        [JsonProperty("cbc:ID")]
        public string cbcID { get; set; }
    }

    /// <summary>
    /// Same fields as CacParty without AgentParty, but PartyIdentification here is a single object,
    /// so a signatory with two identification elements produces an array and the conversion fails.
    /// </summary>
    public class CacSignatoryParty
    {
        [JsonProperty("cbc:WebsiteURI")]
        public string cbcWebsiteURI { get; set; }

        [JsonProperty("cac:PartyIdentification")]
        public CacPartyIdentification cacPartyIdentification { get; set; }

        [JsonProperty("cac:PartyName")]
        public CacPartyName cacPartyName { get; set; }

        [JsonProperty("cac:PostalAddress")]
        public CacPostalAddress cacPostalAddress { get; set; }

        [JsonProperty("cac:PartyTaxScheme")]
        public CacPartyTaxScheme cacPartyTaxScheme { get; set; }

        [JsonProperty("cac:Contact")]
        public CacContact cacContact { get; set; }
    }

    public class CacSignature
    {
        [JsonProperty("cbc:ID")]
        public CbcID cbcID { get; set; }

        [JsonProperty("cac:SignatoryParty")]
        public CacSignatoryParty cacSignatoryParty { get; set; }

        [JsonProperty("cac:DigitalSignatureAttachment")]
        public CacDigitalSignatureAttachment cacDigitalSignatureAttachment { get; set; }
    }

    public class CacTaxCategory
    {
        [JsonProperty("cac:TaxScheme")]
        public CacTaxScheme cacTaxScheme { get; set; }
    }

    public class CacTaxScheme
    {
        [JsonProperty("cbc:Name")]
        public string cbcName { get; set; }

        [JsonProperty("cbc:TaxTypeCode")]
        public string cbcTaxTypeCode { get; set; }
    }

    /// <summary>
    /// cbcPercent keeps the rate exactly as written, for example "20" or "20.00", with no number
    /// conversion.
    /// </summary>
    public class CacTaxSubtotal
    {
        [JsonProperty("cbc:TaxableAmount")]
        public CbcTaxableAmount cbcTaxableAmount { get; set; }

        [JsonProperty("cbc:TaxAmount")]
        public CbcTaxAmount cbcTaxAmount { get; set; }

        [JsonProperty("cbc:Percent")]
        public string cbcPercent { get; set; }

        [JsonProperty("cac:TaxCategory")]
        public CacTaxCategory cacTaxCategory { get; set; }
    }

    public class CacTaxTotal
    {
        [JsonProperty("cbc:TaxAmount")]
        public CbcTaxAmount cbcTaxAmount { get; set; }

        /// <summary>
        /// A list: a tax total carries one TaxSubtotal per tax rate.
        /// </summary>
        [JsonProperty("cac:TaxSubtotal")]
        public List<CacTaxSubtotal> cacTaxSubtotal { get; set; }
    }

    /// <summary>
    /// The embedded file's content stays in text as the encoded string from the XML; mimeCode,
    /// encodingCode, characterSetCode and filename describe it, and nothing here decodes it.
    /// </summary>
    public class CbcEmbeddedDocumentBinaryObject
    {
        [JsonProperty("@mimeCode")]
        public string mimeCode { get; set; }

        [JsonProperty("@encodingCode")]
        public string encodingCode { get; set; }

        [JsonProperty("@characterSetCode")]
        public string characterSetCode { get; set; }

        [JsonProperty("@filename")]
        public string filename { get; set; }

        [JsonProperty("#text")]
        public string text { get; set; }
    }

    public class CbcID
    {
        [JsonProperty("@schemeID")]
        public string schemeID { get; set; }

        [JsonProperty("#text")]
        public string text { get; set; }
    }

    /// <summary>
    /// Quantity text and unit attribute, neither parsed; like CbcID, the element needs an attribute
    /// or it becomes a plain string.
    /// </summary>
    public class CbcInvoicedQuantity
    {
        [JsonProperty("@unitCode")]
        public string unitCode { get; set; }

        [JsonProperty("#text")]
        public string text { get; set; }
    }

    /// <summary>
    /// This and the amount classes that follow share one shape, currency attribute plus text, and
    /// like CbcID need an attribute present, since without one the element becomes a plain string
    /// the class cannot take.
    /// </summary>
    public class CbcLineExtensionAmount
    {
        [JsonProperty("@currencyID")]
        public string currencyID { get; set; }

        [JsonProperty("#text")]
        public string text { get; set; }
    }

    public class CbcPayableAmount
    {
        [JsonProperty("@currencyID")]
        public string currencyID { get; set; }

        [JsonProperty("#text")]
        public string text { get; set; }
    }

    public class CbcPayableRoundingAmount
    {
        [JsonProperty("@currencyID")]
        public string currencyID { get; set; }

        [JsonProperty("#text")]
        public string text { get; set; }
    }

    public class CbcPriceAmount
    {
        [JsonProperty("@currencyID")]
        public string currencyID { get; set; }

        [JsonProperty("#text")]
        public string text { get; set; }
    }

    public class CbcTaxableAmount
    {
        [JsonProperty("@currencyID")]
        public string currencyID { get; set; }

        [JsonProperty("#text")]
        public string text { get; set; }
    }

    public class CbcTaxAmount
    {
        [JsonProperty("@currencyID")]
        public string currencyID { get; set; }

        [JsonProperty("#text")]
        public string text { get; set; }
    }

    public class CbcTaxExclusiveAmount
    {
        [JsonProperty("@currencyID")]
        public string currencyID { get; set; }

        [JsonProperty("#text")]
        public string text { get; set; }
    }

    public class CbcTaxInclusiveAmount
    {
        [JsonProperty("@currencyID")]
        public string currencyID { get; set; }

        [JsonProperty("#text")]
        public string text { get; set; }
    }

    /// <summary>
    /// Algorithm attribute kept as a URI string; child elements of a method element have no
    /// matching property and are ignored.
    /// </summary>
    public class DsCanonicalizationMethod
    {
        [JsonProperty("@Algorithm")]
        public string Algorithm { get; set; }
    }

    public class DsDigestMethod
    {
        [JsonProperty("@Algorithm")]
        public string Algorithm { get; set; }
    }

    /// <summary>
    /// Holds either or both key forms found in the signature; an absent one stays null.
    /// </summary>
    public class DsKeyInfo
    {
        [JsonProperty("ds:KeyValue")]
        public DsKeyValue dsKeyValue { get; set; }

        [JsonProperty("ds:X509Data")]
        public DsX509Data dsX509Data { get; set; }
    }

    public class DsKeyValue
    {
        [JsonProperty("ds:RSAKeyValue")]
        public DsRSAKeyValue dsRSAKeyValue { get; set; }
    }

    public class DsObject
    {
        [JsonProperty("@Id")]
        public string Id { get; set; }

        [JsonProperty("xades:QualifyingProperties")]
        public XadesQualifyingProperties xadesQualifyingProperties { get; set; }
    }

    /// <summary>
    /// One signed reference, each held in the list in DsSignedInfo. The digest value is the text as
    /// written, and nothing here recomputes or compares it.
    /// </summary>
    public class DsReference
    {
        [JsonProperty("@Id")]
        public string Id { get; set; }

        [JsonProperty("@URI")]
        public string URI { get; set; }

        [JsonProperty("@Type")]
        public string Type { get; set; }

        [JsonProperty("ds:DigestMethod")]
        public DsDigestMethod dsDigestMethod { get; set; }

        [JsonProperty("ds:DigestValue")]
        public string dsDigestValue { get; set; }

        [JsonProperty("ds:Transforms")]
        public DsTransforms dsTransforms { get; set; }
    }

    /// <summary>
    /// Modulus and exponent stay as the encoded text from the XML; nothing turns them into key
    /// material.
    /// </summary>
    public class DsRSAKeyValue
    {
        [JsonProperty("ds:Modulus")]
        public string dsModulus { get; set; }

        [JsonProperty("ds:Exponent")]
        public string dsExponent { get; set; }
    }

    /// <summary>
    /// The XML signature as bound values only: algorithms, digests, key data and the signature
    /// value are kept as strings and nothing here verifies the signature.
    /// </summary>
    public class DsSignature
    {
        [JsonProperty("@xmlns:ds")]
        public string xmlnsds { get; set; }

        [JsonProperty("@Id")]
        public string Id { get; set; }

        [JsonProperty("ds:SignedInfo")]
        public DsSignedInfo dsSignedInfo { get; set; }

        [JsonProperty("ds:SignatureValue")]
        public DsSignatureValue dsSignatureValue { get; set; }

        [JsonProperty("ds:KeyInfo")]
        public DsKeyInfo dsKeyInfo { get; set; }

        [JsonProperty("ds:Object")]
        public DsObject dsObject { get; set; }
    }

    public class DsSignatureMethod
    {
        [JsonProperty("@Algorithm")]
        public string Algorithm { get; set; }
    }

    public class DsSignatureValue
    {
        [JsonProperty("@Id")]
        public string Id { get; set; }

        [JsonProperty("#text")]
        public string text { get; set; }
    }

    public class DsSignedInfo
    {
        [JsonProperty("ds:CanonicalizationMethod")]
        public DsCanonicalizationMethod dsCanonicalizationMethod { get; set; }

        [JsonProperty("ds:SignatureMethod")]
        public DsSignatureMethod dsSignatureMethod { get; set; }

        /// <summary>
        /// Same list rule: one ds:Reference element binds as well as several.
        /// </summary>
        [JsonProperty("ds:Reference")]
        public List<DsReference> dsReference { get; set; }
    }

    public class DsTransform
    {
        [JsonProperty("@Algorithm")]
        public string Algorithm { get; set; }
    }

    /// <summary>
    /// A single Transform object; a reference listing two transforms gives an array here and the
    /// conversion returns null.
    /// </summary>
    public class DsTransforms
    {
        [JsonProperty("ds:Transform")]
        public DsTransform dsTransform { get; set; }
    }

    /// <summary>
    /// The certificate and subject name stay as text; nothing here parses the certificate.
    /// </summary>
    public class DsX509Data
    {
        [JsonProperty("ds:X509Certificate")]
        public string dsX509Certificate { get; set; }

        [JsonProperty("ds:X509SubjectName")]
        public string dsX509SubjectName { get; set; }
    }

    /// <summary>
    /// No JsonProperty here or in the next two classes: Elements, ElementType, ElementCount,
    /// ElementList and Invoice bind by property name, matching XML elements that have no prefix,
    /// since the conversion keeps names as written.
    /// </summary>
    public class EfPackage
    {
        public Elements Elements { get; set; }
    }

    /// <summary>
    /// A single Invoice, so a package holding several Invoice elements serializes them as an array
    /// and the conversion returns null; ElementCount is not compared with anything.
    /// </summary>
    public class ElementList
    {
        public Invoice Invoice { get; set; }
    }

    public class Elements
    {
        public string ElementType { get; set; }
        public string ElementCount { get; set; }
        public ElementList ElementList { get; set; }
    }

    public class ExtExtensionContent
    {
        [JsonProperty("ds:Signature")]
        public DsSignature dsSignature { get; set; }
    }

    public class ExtUBLExtension
    {
        [JsonProperty("ext:ExtensionContent")]
        public ExtExtensionContent extExtensionContent { get; set; }
    }

    /// <summary>
    /// Path to the signature inside the invoice: UBLExtensions, one UBLExtension, its content, then
    /// ds:Signature. Each step is a single object, so several UBLExtension elements would form an
    /// array and fail the conversion.
    /// </summary>
    public class ExtUBLExtensions
    {
        [JsonProperty("ext:UBLExtension")]
        public ExtUBLExtension extUBLExtension { get; set; }
    }

    /// <summary>
    /// The invoice itself, reached as
    /// shStandardBusinessDocument.efPackage.Elements.ElementList.Invoice. Its own element name has
    /// no prefix, its children use the cbc:, cac: and ext: prefixes, and its namespace declarations
    /// bind as the string properties below.
    /// </summary>
    public class Invoice
    {
        [JsonProperty("@xmlns:ubltr")]
        public string xmlnsubltr { get; set; }

        [JsonProperty("@xmlns:qdt")]
        public string xmlnsqdt { get; set; }

        [JsonProperty("@xmlns:cbc")]
        public string xmlnscbc { get; set; }

        [JsonProperty("@xmlns:udt")]
        public string xmlnsudt { get; set; }

        [JsonProperty("@xmlns:xades")]
        public string xmlnsxades { get; set; }

        [JsonProperty("@xmlns:ccts")]
        public string xmlnsccts { get; set; }

        [JsonProperty("@xmlns:cac")]
        public string xmlnscac { get; set; }

        [JsonProperty("@xmlns:ds")]
        public string xmlnsds { get; set; }

        [JsonProperty("@xmlns:ext")]
        public string xmlnsext { get; set; }

        [JsonProperty("@xmlns")]
        public string xmlns { get; set; }

        [JsonProperty("@xsi:schemaLocation")]
        public string xsischemaLocation { get; set; }

        [JsonProperty("@xmlns:xsi")]
        public string xmlnsxsi { get; set; }

        [JsonProperty("ext:UBLExtensions")]
        public ExtUBLExtensions extUBLExtensions { get; set; }

        [JsonProperty("cbc:UBLVersionID")]
        public string cbcUBLVersionID { get; set; }

        [JsonProperty("cbc:CustomizationID")]
        public string cbcCustomizationID { get; set; }

        [JsonProperty("cbc:ProfileID")]
        public string cbcProfileID { get; set; }

        [JsonProperty("cbc:ID")]
        public string cbcID { get; set; }

        [JsonProperty("cbc:CopyIndicator")]
        public string cbcCopyIndicator { get; set; }

        [JsonProperty("cbc:UUID")]
        public string cbcUUID { get; set; }

        /// <summary>
        /// Issue date and time stay strings as written; unlike shCreationDateAndTime, a malformed
        /// value here cannot fail the conversion.
        /// </summary>
        [JsonProperty("cbc:IssueDate")]
        public string cbcIssueDate { get; set; }

        [JsonProperty("cbc:IssueTime")]
        public string cbcIssueTime { get; set; }

        [JsonProperty("cbc:InvoiceTypeCode")]
        public string cbcInvoiceTypeCode { get; set; }

        /// <summary>
        /// Declared as a list. A lone cbc:Note arrives as a string rather than an array, which
        /// TekVeyaDizi wraps in a list.
        /// </summary>
        [JsonProperty("cbc:Note")]
        public List<string> cbcNote { get; set; }

        [JsonProperty("cbc:DocumentCurrencyCode")]
        public string cbcDocumentCurrencyCode { get; set; }

        [JsonProperty("cbc:PricingCurrencyCode")]
        public string cbcPricingCurrencyCode { get; set; }

        /// <summary>
        /// Kept as text and not compared with the number of items in cacInvoiceLine.
        /// </summary>
        [JsonProperty("cbc:LineCountNumeric")]
        public string cbcLineCountNumeric { get; set; }

        /// <summary>
        /// Same list rule as cbcNote: one AdditionalDocumentReference element gives an object, not
        /// an array, which TekVeyaDizi wraps in a list.
        /// </summary>
        [JsonProperty("cac:AdditionalDocumentReference")]
        public List<CacAdditionalDocumentReference> cacAdditionalDocumentReference { get; set; }

        [JsonProperty("cac:Signature")]
        public CacSignature cacSignature { get; set; }

        [JsonProperty("cac:AccountingSupplierParty")]
        public CacAccountingSupplierParty cacAccountingSupplierParty { get; set; }

        [JsonProperty("cac:AccountingCustomerParty")]
        public CacAccountingCustomerParty cacAccountingCustomerParty { get; set; }

        [JsonProperty("cac:PaymentMeans")]
        public CacPaymentMeans cacPaymentMeans { get; set; }

        /// <summary>
        /// Typed object, so payment terms bind in any shape as a JSON token the caller has to
        /// inspect.
        /// </summary>
        [JsonProperty("cac:PaymentTerms")]
        public object cacPaymentTerms { get; set; }

        [JsonProperty("cac:PricingExchangeRate")]
        public CacPricingExchangeRate cacPricingExchangeRate { get; set; }

        /// <summary>
        /// A single object, so an invoice with two cac:TaxTotal elements fails the conversion;
        /// several tax rates fit inside it as subtotals.
        /// </summary>
        [JsonProperty("cac:TaxTotal")]
        public CacTaxTotal cacTaxTotal { get; set; }

        [JsonProperty("cac:LegalMonetaryTotal")]
        public CacLegalMonetaryTotal cacLegalMonetaryTotal { get; set; }

        /// <summary>
        /// A list: an invoice with two or more lines gives an array, one with a single line an
        /// object, and TekVeyaDizi binds both.
        /// </summary>
        [JsonProperty("cac:InvoiceLine")]
        public List<CacInvoiceLine> cacInvoiceLine { get; set; }
    }

    public class ShContactInformation
    {
        [JsonProperty("sh:Contact")]
        public string shContact { get; set; }

        [JsonProperty("sh:ContactTypeIdentifier")]
        public string shContactTypeIdentifier { get; set; }
    }

    public class ShDocumentIdentification
    {
        [JsonProperty("sh:Standard")]
        public string shStandard { get; set; }

        [JsonProperty("sh:TypeVersion")]
        public string shTypeVersion { get; set; }

        [JsonProperty("sh:InstanceIdentifier")]
        public string shInstanceIdentifier { get; set; }

        [JsonProperty("sh:Type")]
        public string shType { get; set; }

        /// <summary>
        /// The envelope value the serializer converts as it binds. Text it cannot read as a date
        /// throws and Cevir returns null; an empty element gives null, which a DateTime cannot
        /// hold, and also fails; an absent element leaves DateTime.MinValue.
        /// </summary>
        [JsonProperty("sh:CreationDateAndTime")]
        public DateTime shCreationDateAndTime { get; set; }
    }

    public class ShReceiver
    {
        /// <summary>
        /// shIdentifier is a string, so an Identifier element carrying any attribute becomes an
        /// object and fails the conversion; ShSender has the same shape and rule.
        /// </summary>
        [JsonProperty("sh:Identifier")]
        public string shIdentifier { get; set; }

        [JsonProperty("sh:ContactInformation")]
        public ShContactInformation shContactInformation { get; set; }
    }

    public class ShSender
    {
        [JsonProperty("sh:Identifier")]
        public string shIdentifier { get; set; }

        [JsonProperty("sh:ContactInformation")]
        public ShContactInformation shContactInformation { get; set; }
    }

    /// <summary>
    /// The envelope: a header describing sender, receiver and document, and ef:Package holding the
    /// invoice.
    /// </summary>
    public class ShStandardBusinessDocument
    {
        [JsonProperty("@xmlns:xsi")]
        public string xmlnsxsi { get; set; }

        [JsonProperty("@xmlns:ef")]
        public string xmlnsef { get; set; }

        [JsonProperty("@xmlns:sh")]
        public string xmlnssh { get; set; }

        [JsonProperty("@xsi:schemaLocation")]
        public string xsischemaLocation { get; set; }

        [JsonProperty("sh:StandardBusinessDocumentHeader")]
        public ShStandardBusinessDocumentHeader shStandardBusinessDocumentHeader { get; set; }

        [JsonProperty("ef:Package")]
        public EfPackage efPackage { get; set; }
    }

    public class ShStandardBusinessDocumentHeader
    {
        [JsonProperty("sh:HeaderVersion")]
        public string shHeaderVersion { get; set; }

        [JsonProperty("sh:Sender")]
        public ShSender shSender { get; set; }

        [JsonProperty("sh:Receiver")]
        public ShReceiver shReceiver { get; set; }

        [JsonProperty("sh:DocumentIdentification")]
        public ShDocumentIdentification shDocumentIdentification { get; set; }
    }

    public class XadesCert
    {
        [JsonProperty("xades:CertDigest")]
        public XadesCertDigest xadesCertDigest { get; set; }

        [JsonProperty("xades:IssuerSerial")]
        public XadesIssuerSerial xadesIssuerSerial { get; set; }
    }

    public class XadesCertDigest
    {
        [JsonProperty("ds:DigestMethod")]
        public DsDigestMethod dsDigestMethod { get; set; }

        [JsonProperty("ds:DigestValue")]
        public string dsDigestValue { get; set; }
    }

    public class XadesClaimedRoles
    {
        [JsonProperty("xades:ClaimedRole")]
        public string xadesClaimedRole { get; set; }
    }

    public class XadesDataObjectFormat
    {
        [JsonProperty("@ObjectReference")]
        public string ObjectReference { get; set; }

        [JsonProperty("xades:MimeType")]
        public string xadesMimeType { get; set; }
    }

    public class XadesIssuerSerial
    {
        [JsonProperty("ds:X509IssuerName")]
        public string dsX509IssuerName { get; set; }

        [JsonProperty("ds:X509SerialNumber")]
        public string dsX509SerialNumber { get; set; }
    }

    /// <summary>
    /// XAdES properties attached to the signature; Target is kept as written, and nothing here
    /// checks that it points at the signature's Id.
    /// </summary>
    public class XadesQualifyingProperties
    {
        [JsonProperty("@xmlns:xades")]
        public string xmlnsxades { get; set; }

        [JsonProperty("@Target")]
        public string Target { get; set; }

        [JsonProperty("xades:SignedProperties")]
        public XadesSignedProperties xadesSignedProperties { get; set; }
    }

    public class XadesSignedDataObjectProperties
    {
        [JsonProperty("xades:DataObjectFormat")]
        public XadesDataObjectFormat xadesDataObjectFormat { get; set; }
    }

    public class XadesSignedProperties
    {
        [JsonProperty("@Id")]
        public string Id { get; set; }

        [JsonProperty("xades:SignedSignatureProperties")]
        public XadesSignedSignatureProperties xadesSignedSignatureProperties { get; set; }

        [JsonProperty("xades:SignedDataObjectProperties")]
        public XadesSignedDataObjectProperties xadesSignedDataObjectProperties { get; set; }
    }

    public class XadesSignedSignatureProperties
    {
        /// <summary>
        /// The second DateTime in the tree, under the same rules as shCreationDateAndTime:
        /// unreadable or empty text fails the conversion, absence leaves DateTime.MinValue.
        /// </summary>
        [JsonProperty("xades:SigningTime")]
        public DateTime xadesSigningTime { get; set; }

        [JsonProperty("xades:SigningCertificate")]
        public XadesSigningCertificate xadesSigningCertificate { get; set; }

        [JsonProperty("xades:SignerRole")]
        public XadesSignerRole xadesSignerRole { get; set; }
    }

    public class XadesSignerRole
    {
        [JsonProperty("xades:ClaimedRoles")]
        public XadesClaimedRoles xadesClaimedRoles { get; set; }
    }

    public class XadesSigningCertificate
    {
        [JsonProperty("xades:Cert")]
        public XadesCert xadesCert { get; set; }
    }

    /// <summary>
    /// Binds the declaration's version and encoding attributes; the encoding is only recorded,
    /// since LoadXml has already read the text from a string.
    /// </summary>
    public class Xml
    {
        [JsonProperty("@version")]
        public string version { get; set; }

        [JsonProperty("@encoding")]
        public string encoding { get; set; }
    }

    }





}
