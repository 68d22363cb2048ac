# Stand-in for the Ticari1 e-invoice provider's SOAP service (stubs/Ticari1): the operations of
# TalvaDex.ticari1Ef.Ticari1_eInvoice_Con_Web_Services that the program calls, SOAP 1.1
# RPC/encoded in namespace http://ticari1_webs, on plain HTTP at 127.0.0.1 (the client's URL
# setting points here). Python's standard library only.
#
#   postInvoiceJson(invoiceData)   invoiceData is a Ticari1EFaturaGonderModel in JSON
#       (API_KEY, SECRET_KEY, MUSTERI_ID, invoices[]). Wrong keys or customer id: IS_SUCCESS false
#       with USER_MSG/ERROR_DETAIL/ERROR_CODE and no invoice taken. Otherwise IS_SUCCESS true and
#       one RESP_INVOICES entry an invoice, in order: an invoice that lacks a required field
#       (REQUIRED below) gets IS_OK false, RESP_CODE 400 and the missing fields in MSG and
#       ERR_DETAIL; an accepted one gets IS_OK true, RESP_CODE 200, INVOICE_NUMBER
#       TLV<year><9-digit sequence> and a RESPONSE_ID (uuid), and is kept as <number>.json in --dir.
#   getInvPDF(username, password, customer_id, customer_vkn, doc_response, doc_type,
#       software_name, integ_code, doc_number)   username/password/customer_id are the API key,
#       secret key and customer id. Returns EinvGetInvPdf: eDoc_Pdf, a one-page PDF written from
#       the kept invoice found by doc_number, with resp_status true; resp_status
#       false with resp_code/resp_msg for wrong keys or an unknown invoice.
#   any other operation: a SOAP fault (the program calls none).
#
#   python3 ticari1.py --port P --api-key K --secret-key S --musteri-id N --dir DIR
#
# Each request is logged on standard output.
import argparse, base64, datetime, glob, json, os, uuid
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, HTTPServer
from xml.sax.saxutils import escape

REQUIRED = ["GONDERICI_VKN_TCKN", "ALICI_VKN_TCKN", "ALICI_UNVANI", "FATURA_TARIHI", "FATURA_SATIRLARI"]

p = argparse.ArgumentParser()
p.add_argument("--port", type=int, required=True)
p.add_argument("--api-key", required=True)
p.add_argument("--secret-key", required=True)
p.add_argument("--musteri-id", required=True)
p.add_argument("--dir", required=True)
opt = p.parse_args()
os.makedirs(opt.dir, exist_ok=True)


def keys_ok(api_key, secret_key, musteri_id):
    try:
        return api_key == opt.api_key and secret_key == opt.secret_key and int(float(musteri_id)) == int(opt.musteri_id)
    except (TypeError, ValueError):
        return False


def post_invoice_json(data):
    req = json.loads(data)
    if not keys_ok(req.get("API_KEY"), req.get("SECRET_KEY"), req.get("MUSTERI_ID")):
        return {"RESP_INVOICES": [], "USER_MSG": "Kullanıcı doğrulanamadı.",
                "ERROR_DETAIL": "API_KEY, SECRET_KEY veya MUSTERI_ID hatalı.", "IS_SUCCESS": False, "ERROR_CODE": "401"}
    results = []
    for inv in req.get("invoices") or []:
        missing = [f for f in REQUIRED if not inv.get(f)]
        if missing:
            msg = "Zorunlu alanlar eksik: " + ", ".join(missing)
            results.append({"MSG": msg, "RESP_CODE": 400, "INVOICE_NUMBER": None, "IS_OK": False,
                            "RESPONSE_ID": None, "ERR_DETAIL": msg})
            continue
        year = datetime.date.today().year
        number = "TLV%d%09d" % (year, len(glob.glob(os.path.join(opt.dir, "TLV%d*.json" % year))) + 1)
        response_id = str(uuid.uuid4())
        with open(os.path.join(opt.dir, number + ".json"), "w", encoding="utf-8") as f:
            json.dump({"INVOICE_NUMBER": number, "RESPONSE_ID": response_id, "INVOICE": inv}, f, ensure_ascii=False, indent=1)
        results.append({"MSG": "Fatura alındı.", "RESP_CODE": 200, "INVOICE_NUMBER": number, "IS_OK": True,
                        "RESPONSE_ID": response_id, "ERR_DETAIL": None})
    return {"RESP_INVOICES": results, "USER_MSG": "İşlem tamamlandı.", "ERROR_DETAIL": None, "IS_SUCCESS": True, "ERROR_CODE": None}


def kept(number):
    path = os.path.join(opt.dir, os.path.basename(number or "") + ".json")
    if not number or not os.path.exists(path):
        return None
    with open(path, encoding="utf-8") as f:
        return json.load(f)


def pdf_text(s):
    # The standard Helvetica font in WinAnsi: the Turkish letters outside Latin-1 become plain ones.
    s = str(s).translate(str.maketrans("ğĞşŞıİ", "gGsSiI"))
    s = s.encode("latin-1", "replace").decode("latin-1")
    return s.replace("\\", "\\\\").replace("(", "\\(").replace(")", "\\)")


def make_pdf(k):
    inv = k["INVOICE"]
    lines = ["E-FATURA", "Fatura No: " + k["INVOICE_NUMBER"], "ETTN: " + k["RESPONSE_ID"],
             "Tarih: %s" % inv.get("FATURA_TARIHI"), "Gonderici VKN/TCKN: %s" % inv.get("GONDERICI_VKN_TCKN"),
             "Alici: %s (%s)" % (inv.get("ALICI_UNVANI"), inv.get("ALICI_VKN_TCKN")), ""]
    for s in inv.get("FATURA_SATIRLARI") or []:
        lines.append("%s  %s %s x %.2f  KDV %%%s %.2f  Tutar %.2f" % (
            s.get("URUN_ADI"), s.get("URUN_MIKTARI"), s.get("URUN_BIRIMI") or "", s.get("URUN_BIRIM_FIYATI") or 0,
            s.get("URUN_KDV_ORANI"), s.get("KDV_TUTARI") or 0, s.get("MAL_HIZMET_TUTARI") or 0))
    lines += ["", "Mal Hizmet Toplami: %.2f" % (inv.get("FATURA_MAL_HIZMET_TOPLAMI") or 0),
              "KDV Toplami: %.2f" % (inv.get("FATURA_KDV_TOPLAMI") or 0),
              "Odenecek Toplam: %.2f %s" % (inv.get("FATURA_ODENECEK_TOPLAM") or 0, inv.get("FATURA_PB") or "")]
    content = "BT /F1 11 Tf 50 800 Td 14 TL\n" + "".join("(%s) '\n" % pdf_text(l) for l in lines) + "ET\n"
    objs = ["<< /Type /Catalog /Pages 2 0 R >>", "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
            "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
            "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
            "<< /Length %d >>\nstream\n%sendstream" % (len(content.encode("latin-1")), content)]
    out = b"%PDF-1.4\n"
    offsets = []
    for i, o in enumerate(objs, 1):
        offsets.append(len(out))
        out += ("%d 0 obj\n%s\nendobj\n" % (i, o)).encode("latin-1")
    xref = len(out)
    out += ("xref\n0 %d\n0000000000 65535 f \n" % (len(objs) + 1)).encode()
    out += "".join("%010d 00000 n \n" % o for o in offsets).encode()
    out += ("trailer\n<< /Size %d /Root 1 0 R >>\nstartxref\n%d\n%%%%EOF\n" % (len(objs) + 1, xref)).encode()
    return out


def get_inv_pdf(a):
    if not keys_ok(a.get("username"), a.get("password"), a.get("customer_id")):
        return {"resp_status": False, "resp_code": "401", "resp_msg": "Kullanıcı doğrulanamadı."}
    k = kept(a.get("doc_number"))
    if k is None:
        return {"resp_status": False, "resp_code": "404", "resp_msg": "Fatura bulunamadı."}
    return {"eDoc_Pdf": make_pdf(k), "resp_status": True, "resp_code": "200", "resp_msg": "Başarılı"}


ENV = ('<?xml version="1.0" encoding="UTF-8"?>\n<soapenv:Envelope xmlns:soapenv="http://schemas.xmlsoap.org/soap/envelope/"'
       ' xmlns:xsd="http://www.w3.org/2001/XMLSchema" xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance">'
       '<soapenv:Body>%s</soapenv:Body></soapenv:Envelope>')


def answer_xml(op, ret):
    if isinstance(ret, str):
        body = '<postInvoiceJsonReturn xsi:type="xsd:string">%s</postInvoiceJsonReturn>' % escape(ret)
    else:
        parts = []
        for name in ["eDoc_Pdf", "err_detail", "resp_code", "resp_msg", "resp_status"]:
            v = ret.get(name)
            if v is None:
                parts.append('<%s xsi:nil="true"/>' % name)
            elif isinstance(v, bool):
                parts.append('<%s xsi:type="xsd:boolean">%s</%s>' % (name, str(v).lower(), name))
            elif isinstance(v, bytes):
                parts.append('<%s xsi:type="xsd:base64Binary">%s</%s>' % (name, base64.b64encode(v).decode(), name))
            else:
                parts.append('<%s xsi:type="xsd:string">%s</%s>' % (name, escape(v), name))
        body = '<%sReturn xsi:type="ns2:EinvGetInvPdf" xmlns:ns2="http://ticari1_webs">%s</%sReturn>' % (op, "".join(parts), op)
    return ENV % ('<ns1:%sResponse soapenv:encodingStyle="http://schemas.xmlsoap.org/soap/encoding/"'
                  ' xmlns:ns1="http://ticari1_webs">%s</ns1:%sResponse>' % (op, body, op))


def fault(msg):
    return ENV % ("<soapenv:Fault><faultcode>soapenv:Server</faultcode>"
                  "<faultstring>%s</faultstring></soapenv:Fault>" % escape(msg))


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        data = self.rfile.read(int(self.headers.get("Content-Length") or 0))
        op = "?"
        try:
            body = next(e for e in ET.fromstring(data).iter() if e.tag.endswith("}Body"))
            call = list(body)[0]
            op = call.tag.split("}")[-1]
            a = {c.tag.split("}")[-1]: (c.text or "") for c in call}
            if op == "postInvoiceJson":
                status, text = 200, answer_xml(op, json.dumps(post_invoice_json(a.get("invoiceData", "")), ensure_ascii=False))
            elif op == "getInvPDF":
                status, text = 200, answer_xml(op, get_inv_pdf(a))
            else:
                status, text = 500, fault("The stand-in does not serve " + op)
        except Exception as e:
            status, text = 500, fault("%s: %s" % (type(e).__name__, e))
        out = text.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(out)))
        self.end_headers()
        self.wfile.write(out)
        print("%s %s %d" % (self.path, op, status), flush=True)

    def log_message(self, *args):
        pass


print("ticari1 stand-in: http://127.0.0.1:%d/ticari1_webs/einvoice_con.cfc, invoices in %s" % (opt.port, opt.dir), flush=True)
HTTPServer(("127.0.0.1", opt.port), Handler).serve_forever()
