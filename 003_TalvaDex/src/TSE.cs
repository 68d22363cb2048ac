/*
 * Sends a sale to a fiscal service over HTTP as two calls, both addressed by the same port.
 * CreateDocument first POSTs createDocument to open a Receipt and reads the fiscal document number
 * and start time from the JSON reply into CreateDocumentRoot. It then turns the caller's rows into
 * position objects, using a fixed 19 percent VAT split, and sums their gross amounts into one cash
 * payment in EUR. Both go in a hand-built JSON body that is PUT to storeDocument. Every outcome
 * comes back as a string, and exceptions are caught rather than thrown.
 */
using System;
using System.Collections.Generic;
using RestSharp;
using Newtonsoft.Json;

namespace TalvaDex
{
    /// <summary>
    /// Has no fields or instance members, so each call of CreateDocument builds its own clients and
    /// keeps nothing between calls.
    /// </summary>
    public class TSE
    {
        #region Class Tanımlamaları

        /// <summary>
        /// A line item holding quantity, price and VAT figures as decimals; CreateDocument builds
        /// its positions from Lib.Global.Doldur rows, not from this type.
        /// </summary>
        public class TseSatir
        {
            public int UrunId { get; set; }
            public string UrunAd { get; set; }
            public decimal KdvOran { get; set; }
            public decimal Miktar { get; set; }
            public decimal Fiyat { get; set; }
            public decimal Tutar { get; set; }
            public decimal KdvTutari { get; set; }
            public decimal KdvliTutar { get; set; }
        }
        public class AdditionalFields
        {
            public string QrCodeDataString { get; set; }
            public int TransactionStartTime { get; set; }
            public int TransactionEndTime { get; set; }
            public string ProcessData { get; set; }
            public string ProcessType { get; set; }
            public string TseSerial { get; set; }
            public string TseTimeFormat { get; set; }
            public string TseHashAlgorithm { get; set; }
            public string TsePublicKey { get; set; }
            public int TseSignatureCounter { get; set; }
            public string TseCertificate { get; set; }
            public int FiscalDocumentRevision { get; set; }
        }
        /// <summary>
        /// Target type for the JSON replies of both calls. Newtonsoft matches property names
        /// case-insensitively by default, so the camel-case names bind either way.
        /// </summary>
        public class CreateDocumentRoot
        {
            public string fiscalCountry { get; set; }
            public int fiscalisationDocumentNumber { get; set; }
            public string fiscalDocumentNumber { get; set; }
            public int fiscalDocumentStartTime { get; set; }
            public int processStartTime { get; set; }
            /// <summary>
            /// Typed as object so that any JSON shape in this field, including null, deserializes
            /// without error.
            /// </summary>
            public object errorDescription { get; set; }
            public string cashRegisterId { get; set; }
            public string signature { get; set; }
            public object userMessage { get; set; }
            public string printMessage { get; set; }
            public DateTime requestTime { get; set; }
            public DateTime requestCompletionTime { get; set; }
            public AdditionalFields AdditionalFields { get; set; }
        }

        #endregion Class Tanımlamaları

        #region TSE İşlemi
        /// <summary>
        /// Opens a receipt with createDocument, then stores it with storeDocument. Returns an empty
        /// string on success or, on failure, the exception message or the failed call's reason, so
        /// callers must check for a non-empty result. A null or empty satirlar list ends up as a
        /// returned message rather than a thrown exception.
        /// </summary>
        public static string CreateDocument(string port="",string clientId="",List<Lib.Global.Doldur> satirlar=null)
        { 
            try
            {
                // A caller that passes no port or clientId gets the local service and the
                // placeholder client id.
                if (String.IsNullOrEmpty(port)) port = "localhost:7678";
                if (String.IsNullOrEmpty(clientId)) clientId = "YOUR_CLIENT_ID";
               #region  siparis kaydı yapılıyor (TSE STARTTRANSACTION)
                var tseclient = new RestClient("http://" + port + "/api/v1/transactions/createDocument?uniqueClientId=" + clientId + "&documentType=Receipt");
               var tserequest = new RestRequest(Method.POST);
                tserequest.AddHeader("Accept", "application/json");
                tserequest.Parameters.Clear();
                var tseresponse = tseclient.Execute(tserequest);
                var tsecontent = tseresponse.Content;
                // An empty reply body, as after a failed connection, deserializes to null and
                // leads to the else branch. Malformed JSON throws instead and is turned into the
                // returned message by the catch.
                var jTseDocument = Newtonsoft.Json.JsonConvert.DeserializeObject<CreateDocumentRoot>(tsecontent);
                #endregion 
                #region SİPARİŞ KAYIT (TSE STORE TRANSACTION)
                // The store step runs only when the createDocument reply deserializes to an
                // object. If it is skipped, the method returns the reason instead of an empty string.
                if (jTseDocument != null)
                {
                    // tsestr collects one comma-terminated object per row; i numbers the positions
                    // from 0 in list order.
                    String tsestr = "";
                    int i = 0;

                    // Running gross total of all rows, later sent as the single payment amount.
                    double doldurtutar = 0;
                    foreach (Lib.Global.Doldur satir in satirlar)
                    {
                        double toplamtutar = Convert.ToDouble(satir.Tutar);
                        doldurtutar += toplamtutar;
                        // The rate is fixed here and in vatPercent below; KdvOran is not
                        // consulted.
                        decimal kdvYuzde = 19;
                        decimal kdvsiz = 1 + (kdvYuzde / 100);
                        decimal brut = Convert.ToDecimal(toplamtutar);
                        // Net is gross divided by 1.19, rounded to two places, and VAT is the
                        // remainder. For a Tutar of 11.90 this gives 11.90 / 1.19 = 10.00 net and
                        // about 1.90 VAT, so net plus VAT always returns the gross.
                        decimal sonucnet = (brut / kdvsiz);
                        sonucnet = Math.Round(sonucnet, 2);
                        double net = Convert.ToDouble(sonucnet);
                        double vat = toplamtutar - net;
                        // The Replace calls are needed because ToString follows the current
                        // culture, which may write a comma as the decimal separator. The item
                        // caption goes through JsonConvert.ToString with a single quote as the
                        // delimiter, so its quotes and control characters are escaped.
                        tsestr += @"{
                                         'positionNumber': " + i + @",
                                         'netValue': " + net.ToString().Replace(",", ".") + @",
                                         'grossvalue': " + toplamtutar.ToString().Replace(",", ".") + @",
                                         'taxValue': " + vat.ToString().Replace(",", ".") + @",
                                         'quantity': " + satir.Miktar.ToString().Replace(",", ".") + @",
                                         'itemId': '" + satir.Id + @"',
                                         'itemCaption': " + JsonConvert.ToString(satir.UrunAd, '\'') + @",
                                         'cancellationPosition': 'false',
                                         'type': '0',
                                         'businessTransactionType': 0,
                                         'vatPercent':19,
                                         'vatIdentification': 1,
                                      },";
                        i++;
                    }
                    // This cuts the comma after the last position. With an empty list tsestr is
                    // empty and the length becomes -1, which throws; this is how an empty list
                    // reaches the catch.
                    tsestr = tsestr.Substring(0, tsestr.Length - 1);
                    // The id is built only from month, day and time to the second. A new Guid is
                    // made for each call.
                    var cmddocid = "END-" + DateTime.Now.ToString("MMddHHmmss");
                    Guid documentGuid = Guid.NewGuid();
                    // documentNumber and fiscalDocumentNumber both come from the createDocument
                    // reply, once quoted and once bare. Both dates use the UTC clock read
                    // separately, with a literal Z.
                    string jsonbody = @"{
                                   'uniqueClientId': '" + clientId + @"',
                                   'documentGuid': '" + documentGuid + @"',
                                   'documentId': '" + cmddocid + @"',
                                   'documentNumber': '" + jTseDocument.fiscalDocumentNumber + @"',
                                   'createDate': '" + DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fffZ") + @"',
                                   'bookDate': '" + DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fffZ") + @"',
                                   'cancellationDocument': false,
                                   'isTraining': false,
                                   'documentType': 0,
                                   'user': {
                                      'id': '1234',
                                      'caption': '1234'
                                   },
                                   'fiscalDocumentNumber': "+ jTseDocument.fiscalDocumentNumber + @",
                                   'fiscalDocumentStartTime': "+ jTseDocument.fiscalDocumentStartTime + @",
                                   'fiscalDocumentRevision': 1,
                                   'Positions': [
                                      " + tsestr + @"
                                   ],
                                   'Payments': [
                                      {
                                         'Amount': " + doldurtutar.ToString().Replace(",",".") + @",
                                         'paymentType': 'cash',
                                         'uniqueReadablePaymentIdentifier': 'Cash',
                                         'caption': 'Bar+Euro',
                                         'currencyIsoCode': 'EUR'
                                      }
                                   ]
                                }";
                   
                    var tsepaymentclient = new RestClient("http://" + port + "/api/v1/transactions/storeDocument");
                    var tsepaymentrequest = new RestRequest(Method.PUT);
                    tsepaymentrequest.AddHeader("Accept", "application/json");
                    tsepaymentrequest.Parameters.Clear();
                    // RestSharp takes the first argument as the content type when the parameter is
                    // a request body.
                    tsepaymentrequest.AddParameter("application/json;charset=UTF-8", jsonbody, ParameterType.RequestBody);
                    var tsepaymentresponse = tsepaymentclient.Execute(tsepaymentrequest);
                    var tsepaymentcontent = tsepaymentresponse.Content;
                    // A storeDocument reply that is not a success status returns its reason, so
                    // the caller does not take an unstored document as stored.
                    var jTsePayment = Newtonsoft.Json.JsonConvert.DeserializeObject<CreateDocumentRoot>(tsepaymentcontent);
                    // IsSuccessful needs a completed request with a 2xx status. ErrorMessage is
                    // set only for transport failures, so an HTTP error reports its status code
                    // instead. The reply is deserialized before this check, so malformed JSON from
                    // this call also ends in the catch.
                    if (!tsepaymentresponse.IsSuccessful) return "storeDocument : " + (tsepaymentresponse.ErrorMessage ?? tsepaymentresponse.StatusCode.ToString());
                }
                else
                {
                    // The reason is taken from the createDocument response, since storeDocument
                    // was never called.
                    return "createDocument : " + (tseresponse.ErrorMessage ?? tseresponse.StatusCode.ToString());
                }
                #endregion SİPARİŞ KAYIT (TSE STORE TRANSACTION)
                // An empty string is the only success signal the caller receives.
                return "";
            }
            catch (Exception ex)
            {
                // Null rows, an empty list and malformed JSON all end here with just the exception
                // text.
                return ex.Message.ToString();
            }
        }
        #endregion TSE İşlemi
    }
}
