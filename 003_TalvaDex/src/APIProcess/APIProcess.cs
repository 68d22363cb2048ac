using Lib;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;

namespace TalvaDex.APIProcess
{
    /// <summary>
    /// Sends a saved sales invoice to the e-invoice provider (Ticari1) through its SOAP client,
    /// whose address is the setting TalvaDex_ticari1Ef_Ticari1_eInvoice_Con_Web_Services.
    /// </summary>
    public static class Ticari1
    {
        /// <summary>
        /// The invoice and its lines go out as a Ticari1EFaturaGonderModel in JSON (postInvoiceJson).
        /// When the provider takes it, its number is written to the invoice (Ekle.FaturaUpdate) and
        /// its PDF (getInvPDF) saved as EFatura\&lt;number&gt;.pdf in the user's documents folder.
        /// Prices include VAT, as the invoices screen keeps them: a line's goods amount is its total
        /// divided by 1 + rate / 100, rounded to 2 places, and its VAT the rest.
        /// </summary>
        public static Ticari1EfKesSonuc EfKes(SqlConnection con, int FisId)
        {
            Ticari1EfKesSonuc sonuc = new Ticari1EfKesSonuc();
            try
            {
                frFis fis = Bilgi.Fis(con, FisId);
                if (fis == null)
                {
                    sonuc.Durum = "Fatura Bulunamadı";
                    return sonuc;
                }
                frCari cari = Bilgi.Cari(con, fis.CariId) ?? new frCari();
                int MusteriId;
                int.TryParse(Ayar.Ticari1MusteriId, out MusteriId);

                List<FATURASATIRLARI> satirlar = new List<FATURASATIRLARI>();
                foreach (frFisDetay d in Liste.FisDetay(con, FisId))
                {
                    decimal kdvli = d.Miktar * d.Fiyat;
                    decimal net = Math.Round(kdvli / (1 + d.KdvYuzde / 100m), 2);
                    satirlar.Add(new FATURASATIRLARI
                    {
                        URUN_ADI = d.UrunAd,
                        URUN_MIKTARI = Convert.ToDouble(d.Miktar),
                        URUN_BIRIMI = "ADET",
                        URUN_BIRIM_FIYATI = Convert.ToDouble(Math.Round(d.Fiyat / (1 + d.KdvYuzde / 100m), 4)),
                        URUN_KDV_ORANI = d.KdvYuzde,
                        KDV_TUTARI = Convert.ToDouble(kdvli - net),
                        MAL_HIZMET_TUTARI = Convert.ToDouble(net),
                        URUN_FIYAT_PB = "TRY"
                    });
                }

                Invoice fatura = new Invoice
                {
                    GONDERICI_VKN_TCKN = Ayar.FirmaVergiNo,
                    GONDERIM_SEKLI = "ELEKTRONIK",
                    ALICI_VKN_TCKN = cari.VNo,
                    ALICI_UNVANI = cari.Ad,
                    ALICI_VERGI_DAIRESI = cari.VDaire,
                    ALICI_CADDE_SOKAK = cari.Adres,
                    ALICI_ILCE = cari.Ilce,
                    ALICI_IL = cari.Il,
                    ALICI_ULKE = "Türkiye",
                    ALICI_TELEFON = cari.Telefon,
                    FATURA_TIPI = "EFATURA",
                    SENARYO_TURU = "TEMELFATURA",
                    FATURA_TURU = "SATIS",
                    FATURA_TARIHI = fis.Tarih.ToString("yyyy-MM-dd"),
                    FATURA_MAL_HIZMET_TOPLAMI = Math.Round(satirlar.Sum(u => u.MAL_HIZMET_TUTARI), 2),
                    FATURA_KDV_TOPLAMI = Math.Round(satirlar.Sum(u => u.KDV_TUTARI), 2),
                    FATURA_ODENECEK_TOPLAM = Math.Round(satirlar.Sum(u => u.MAL_HIZMET_TUTARI + u.KDV_TUTARI), 2),
                    FATURA_ALTI_INDIRIM = "0",
                    FATURA_TOPLAM_INDIRIM = "0",
                    FATURA_YUVARLAMA_TUTARI = "0",
                    FATURA_PB = "TRY",
                    FATURA_PB_KURU = "1",
                    FATURA_SATIRLARI = satirlar
                };
                Ticari1EFaturaGonderModel model = new Ticari1EFaturaGonderModel
                {
                    API_KEY = Ayar.Ticari1apiKey,
                    SECRET_KEY = Ayar.Ticari1SecretKey,
                    MUSTERI_ID = MusteriId,
                    invoices = new List<Invoice> { fatura }
                };

                using (ticari1Ef.Ticari1_eInvoice_Con_Web_Services servis = new ticari1Ef.Ticari1_eInvoice_Con_Web_Services())
                {
                    Ticari1FaturaCevap cevap = JsonConvert.DeserializeObject<Ticari1FaturaCevap>(servis.postInvoiceJson(JsonConvert.SerializeObject(model)));
                    RESPINVOICE fc = cevap.RESP_INVOICES == null ? null : cevap.RESP_INVOICES.FirstOrDefault();
                    if (!cevap.IS_SUCCESS || fc == null || !fc.IS_OK)
                    {
                        sonuc.Durum = !cevap.IS_SUCCESS || fc == null
                            ? cevap.USER_MSG + " " + cevap.ERROR_DETAIL
                            : fc.MSG;
                        return sonuc;
                    }

                    Ekle.FaturaUpdate(con, FisId, fc.INVOICE_NUMBER);
                    sonuc.SeriSira = fc.INVOICE_NUMBER;
                    sonuc.DurumSonuc = true;
                    sonuc.Durum = fc.MSG;

                    ticari1Ef.EinvGetInvPdf pdf = servis.getInvPDF(Ayar.Ticari1apiKey, Ayar.Ticari1SecretKey, MusteriId, Ayar.FirmaVergiNo,
                        fc.RESPONSE_ID, 1, "TalvaDex", "", fc.INVOICE_NUMBER);
                    if (pdf.resp_status != true || pdf.eDoc_Pdf == null)
                    {
                        sonuc.Durum = fc.MSG + " PDF Alınamadı: " + pdf.resp_msg;
                        return sonuc;
                    }
                    string klasor = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "EFatura");
                    Directory.CreateDirectory(klasor);
                    File.WriteAllBytes(Path.Combine(klasor, fc.INVOICE_NUMBER + ".pdf"), pdf.eDoc_Pdf);
                    sonuc.PdfYol = Path.Combine(klasor, fc.INVOICE_NUMBER + ".pdf");
                }
                return sonuc;
            }
            catch (Exception ex)
            {
                Log.Yzdb(con, ex, "Ticari1", "EfKes");
                sonuc.Durum = ex.Message;
                return sonuc;
            }
        }
    }
}
