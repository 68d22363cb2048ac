using DevExpress.XtraEditors;
using Lib;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TalvaDex
{
    /// <summary>
    /// The sales screen's state and the sale itself: product entry into the grid of lines
    /// (doldur), the line changes, the payments and the receipt they make, the held sales and the
    /// touch buttons. frmSatis.cs holds the other handlers.
    /// </summary>
    public partial class frmSatis : Form
    {
        LibdbHelper db = new LibdbHelper();
        int FirmaId = 0;
        List<Global.Doldur> doldur = new List<Global.Doldur>();
        // The sale's total: the sum of the lines, discount lines included.
        decimal kalanTutar = 0;
        // True from the end of a sale until the next product is entered.
        bool satisSonrasi = false;
        int cariId = 0;
        string cari = "";
        bool YedekGonderildi = false;

        public frmSatis(int _FirmaId)
        {
            FirmaId = _FirmaId;
            InitializeComponent();
        }

        private void frmSatis_Load(object sender, EventArgs e)
        {
            pnlDokunmatik.Visible = Ayar.Dokunmatik;
            if (Ayar.Dokunmatik)
            {
                foreach (frKategori k in Liste.Kategori(db.con()))
                {
                    SimpleButton b = new SimpleButton { Text = k.Ad, Tag = k.Id, Size = new Size(120, 50) };
                    b.Click += (s, a) => UrunButonlari((int)((Control)s).Tag);
                    pnlKategori.Controls.Add(b);
                }
            }
            lblSatici.Visible = cmbSatici.Visible = Ayar.SaticiSor;
            if (Ayar.SaticiSor)
            {
                cmbSatici.DisplayMember = "Ad";
                cmbSatici.ValueMember = "Id";
                cmbSatici.DataSource = Liste.Satici(db.con());
            }
            BekletListele();
            GridIslemleri("Yenile");
            ActiveControl = txtBarkod;
            // The pole display starts blank and the scale is listened to, each when its port is set.
            Led.Temizle();
            Tem.Dinle();
            // What the backup runs is decided by the worker itself (the licence's flags).
            backYedekAl.RunWorkerAsync();
        }

        /// <summary>The account the sale is written on; frmCariler sets it.</summary>
        public void CariSec(int _cariId, string _cari)
        {
            cariId = _cariId;
            cari = _cari;
            ToplamGoster();
            Focusla();
        }

        void Focusla()
        {
            txtBarkod.Focus();
        }

        /// <summary>"Temizle" empties the sale; any other value redraws the lines and the total.</summary>
        void GridIslemleri(string islem)
        {
            if (islem == "Temizle")
            {
                doldur.Clear();
            }
            for (int i = 0; i < doldur.Count; i++)
            {
                doldur[i].sira = i + 1;
                doldur[i].Tutar = doldur[i].Miktar * doldur[i].Fiyat;
                doldur[i].MiktarStr = doldur[i].Miktar.ToString("0.###");
            }
            kalanTutar = doldur.Sum(u => u.Tutar);
            // A new list each time: a grid bound again to the same list keeps its old row position.
            gridControl1.DataSource = doldur.ToList();
            ToplamGoster();
        }

        void ToplamGoster()
        {
            decimal alinan = Global.ListAlinanlar == null ? 0 : Global.ListAlinanlar.Sum(u => u.Tutar);
            lblToplam.Text = alinan > 0 ? "Kalan : " + (kalanTutar - alinan).ToString("n2") : kalanTutar.ToString("n2");
            lblCari.Text = cariId > 0 ? cari : "Perakende";
        }

        private void btnUrunEkle_Click(object sender, EventArgs e)
        {
            string giris = txtBarkod.Text.Trim();
            txtBarkod.Text = "";
            if (giris != "")
            {
                decimal miktar = 1;
                frUrun urun = Bilgi.UrunBul(db.con(), 0, giris, giris);
                // A weighed product takes the scale's last weight, when the scale has sent one.
                if (urun != null && urun.Tartim && !string.IsNullOrEmpty(Tem.Oku)) miktar = Convert.ToDecimal(Tem.Oku, System.Globalization.CultureInfo.InvariantCulture);
                // A scale label: 13 digits starting with 2, the PLU in digits 3-7 and the weight in
                // grams in digits 8-12.
                if (urun == null && giris.Length == 13 && giris.StartsWith("2") && giris.All(char.IsDigit) && Convert.ToInt32(giris.Substring(2, 5)) > 0)
                {
                    urun = Bilgi.UrunPlu(db.con(), Convert.ToInt32(giris.Substring(2, 5)));
                    miktar = Convert.ToDecimal(giris.Substring(7, 5)) / 1000;
                }
                if (urun == null || !urun.Aktif)
                {
                    Msj.UyariGoster("Ürün Bulunamadı!");
                }
                else
                {
                    UrunEkle(urun, miktar);
                }
            }
            Focusla();
        }

        /// <summary>A product already on the sale gets its quantity raised; another gets a line.</summary>
        void UrunEkle(frUrun urun, decimal miktar)
        {
            satisSonrasi = false;
            Global.Doldur satir = doldur.FirstOrDefault(u => u.Id == urun.Id);
            if (satir == null)
            {
                satir = new Global.Doldur { Id = urun.Id, UrunAd = urun.Ad, Fiyat = urun.SatisFiyat, BarkodNo = urun.Barkod };
                doldur.Add(satir);
            }
            satir.Miktar += miktar;
            GridIslemleri("Yenile");
            gridView1.FocusedRowHandle = doldur.IndexOf(satir);
            Led.Yaz(satir.Tutar.ToString("0.00"));
        }

        void UrunButonlari(int kategoriId)
        {
            pnlUrunler.Controls.Clear();
            foreach (frUrun u in Liste.UrunlerButon(db.con(), kategoriId))
            {
                SimpleButton b = new SimpleButton { Text = u.Ad + "\n" + u.SatisFiyat.ToString("n2"), Tag = u, Size = new Size(120, 60) };
                b.Click += (s, a) => { UrunEkle((frUrun)((Control)s).Tag, 1); Focusla(); };
                pnlUrunler.Controls.Add(b);
            }
            Focusla();
        }

        private void btnMiktar_Click(object sender, EventArgs e)
        {
            SatirDegistir(false);
        }

        private void btnFiyat_Click(object sender, EventArgs e)
        {
            if (Yetki.FiyatDegistirme == false)
            {
                Msj.UyariGoster("Bu İşlem İçin Yetkiniz Yoktur!");
                Focusla();
                return;
            }
            SatirDegistir(true);
        }

        /// <summary>The number typed in the entry becomes the focused product line's quantity or price.</summary>
        void SatirDegistir(bool fiyat)
        {
            int i = gridView1.FocusedRowHandle;
            decimal deger;
            if (i >= 0 && doldur[i].Id > 0)
            {
                if (decimal.TryParse(txtBarkod.Text.Trim(), out deger) && deger > 0)
                {
                    if (fiyat)
                        doldur[i].Fiyat = deger;
                    else
                        doldur[i].Miktar = deger;
                    txtBarkod.Text = "";
                    GridIslemleri("Yenile");
                    gridView1.FocusedRowHandle = i;
                }
                else
                {
                    Msj.UyariGoster("Lütfen Geçerli Bir Sayı Giriniz!");
                }
            }
            Focusla();
        }

        private void btnSatirSil_Click(object sender, EventArgs e)
        {
            if (gridView1.FocusedRowHandle >= 0)
            {
                doldur.RemoveAt(gridView1.FocusedRowHandle);
                GridIslemleri("Yenile");
            }
            Focusla();
        }

        void NumarikGetir(string islem, string deger)
        {
            decimal sayi = 0;
            using (frmNumerik f = new frmNumerik(deger, islem))
            {
                if (f.ShowDialog() != DialogResult.OK || islem != "IskontoYuzde")
                {
                    Focusla();
                    return;
                }
                sayi = f.Sayi;
            }
            if (sayi > 0 && sayi <= 100)
            {
                // The discount is a line of its own with a negative price (UrunId -1).
                decimal iskonto = Math.Round(doldur.Sum(u => u.Tutar) * sayi / 100, 2);
                doldur.Add(new Global.Doldur { Id = -1, UrunAd = "İskonto %" + sayi.ToString("0.##"), Miktar = 1, Fiyat = -iskonto });
                GridIslemleri("Yenile");
            }
            else
            {
                Msj.UyariGoster("Lütfen Geçerli Bir Sayı Giriniz!");
            }
            Focusla();
        }

        private void btnNakit_Click(object sender, EventArgs e)
        {
            Ode(1);
        }

        private void btnKart_Click(object sender, EventArgs e)
        {
            Ode(2);
        }

        /// <summary>
        /// Takes a payment (1 cash, 2 card): the amount typed in the entry, or else what is left
        /// (for cash, the money received when Ayar.AlinanParaSor). The sale is written once the
        /// payments cover its total; cash above what is left is given back as change.
        /// </summary>
        void Ode(int tip)
        {
            if (doldur.Count == 0)
            {
                Focusla();
                return;
            }
            if (Global.ListAlinanlar == null)
            {
                Global.ListAlinanlar = new List<Alinanlar>();
                Global.AlinanPara = 0;
            }
            decimal kalan = kalanTutar - Global.ListAlinanlar.Sum(u => u.Tutar);
            decimal tutar = kalan;
            if (txtBarkod.Text.Trim() != "")
            {
                if (!decimal.TryParse(txtBarkod.Text.Trim(), out tutar) || tutar <= 0)
                {
                    Msj.UyariGoster("Lütfen Geçerli Bir Sayı Giriniz!");
                    Focusla();
                    return;
                }
                txtBarkod.Text = "";
            }
            else if (tip == 1 && Ayar.AlinanParaSor)
            {
                using (frmNumerik f = new frmNumerik(kalan.ToString("n2"), "AlinanPara"))
                {
                    tutar = f.ShowDialog() == DialogResult.OK ? f.Sayi : 0;
                }
                if (tutar <= 0)
                {
                    Focusla();
                    return;
                }
            }
            decimal paraUstu = tutar > kalan ? tutar - kalan : 0;
            if (paraUstu > 0 && tip != 1)
            {
                Msj.UyariGoster("Kart Tutarı Kalan Tutardan Fazla Olamaz!");
                Focusla();
                return;
            }
            if (tip == 1)
            {
                Global.AlinanPara += tutar;
            }
            Global.ListAlinanlar.Add(new Alinanlar { tip = tip, Tip = tip == 1 ? "Nakit" : "Kredi Kartı", Tutar = tutar - paraUstu });
            if (tutar - paraUstu < kalan)
            {
                ToplamGoster();
                Focusla();
                return;
            }
            SatisYap();
            if (paraUstu > 0)
            {
                Msj.BilgiGoster("Para Üstü : " + paraUstu.ToString("n2"));
            }
        }

        /// <summary>A sale on the chosen account, without (further) payment.</summary>
        private void btnHesaba_Click(object sender, EventArgs e)
        {
            if (doldur.Count == 0)
            {
                Focusla();
                return;
            }
            if (cariId == 0)
            {
                Msj.UyariGoster("Lütfen Cari Seçiniz!");
                Focusla();
                return;
            }
            // Payments taken so far stay with the sale; the rest is on the account.
            if (Global.ListAlinanlar == null)
            {
                Global.AlinanPara = 0;
            }
            SatisYap();
        }

        /// <summary>Writes the sale (receipt type 1) with its lines and payments, then clears the screen.</summary>
        void SatisYap()
        {
            int saticiId = Ayar.SaticiSor && cmbSatici.SelectedValue != null ? (int)cmbSatici.SelectedValue : 0;
            int fisId = FisYaz((int)FisTip.Satis, cariId, saticiId);
            if (fisId <= 0)
            {
                Msj.UyariGoster("İşlem Başarısız");
                Focusla();
                return;
            }
            foreach (Alinanlar a in Global.ListAlinanlar ?? new List<Alinanlar>())
            {
                Ekle.Odeme(db.con(), new frOdeme { FisId = fisId, OdemeTipiId = a.tip, Tutar = a.Tutar, CariId = cariId });
            }
            if (Ayar.SatisOtomatikYazdir)
            {
                // The receipt: the product lines, and the discount lines' sum as the discount.
                Yazdir.AnaEkran(doldur.Where(u => u.Id >= 0).Select(u => new frFisDetay { Id = u.Id, UrunAd = u.UrunAd, Miktar = u.Miktar, Fiyat = u.Fiyat, Tutar = u.Tutar }).ToList(), doldur.Where(u => u.Id < 0).Sum(u => u.Tutar), Global.AlinanPara);
            }
            string tseSonuc = TSE.CreateDocument(satirlar: doldur);
            if (tseSonuc != "") Log.YazTxt("TSE : " + tseSonuc);
            Led.totalYaz();
            Led.Yaz(kalanTutar.ToString("0.00"));
            if (Ayar.SatisSonrasiCekmece)
            {
                CekmeceAc();
            }
            satisSonrasi = true;
            cariId = 0;
            cari = "";
            Global.ListAlinanlar = null;
            GridIslemleri("Temizle");
            Focusla();
        }

        /// <summary>
        /// Writes the lines as a receipt of the given type and returns its id (0 when it failed).
        /// Production and count receipts take the product lines only, as the return does.
        /// </summary>
        int FisYaz(int tip, int fisCariId, int saticiId)
        {
            int fisId = Ekle.Fis(db.con(), new frFis { Aktif = true, CariId = fisCariId, KullaniciId = Global.AktifKullaniciId, Tarih = DateTime.Now, Tip = tip, AlinanPara = tip == (int)FisTip.Satis ? Global.AlinanPara : 0 });
            if (fisId > 0)
            {
                foreach (Global.Doldur s in doldur.Where(u => u.Id > 0 || tip == (int)FisTip.Satis || tip == 9))
                {
                    Ekle.FisDetay(db.con(), new frFisDetay { Aktif = true, FisId = fisId, UrunId = s.Id, Miktar = s.Miktar, Fiyat = s.Fiyat, CariId = fisCariId, SaticiId = saticiId });
                }
            }
            return fisId;
        }

        /// <summary>The grid's lines as a production (2) or stock count (8) receipt.</summary>
        void Uretim_SAtis(int tip)
        {
            if (FisYaz(tip, 0, 0) > 0)
            {
                GridIslemleri("Temizle");
                Msj.BilgiGoster(tip == 2 ? "Üretim Eklendi" : "Sayım Eklendi");
            }
            else
            {
                Msj.UyariGoster("İşlem Başarısız");
            }
        }

        /// <summary>Puts the sale aside as a held receipt (type 9).</summary>
        private void btnBeklet_Click(object sender, EventArgs e)
        {
            if (doldur.Count > 0 && FisYaz(9, cariId, 0) > 0)
            {
                cariId = 0;
                cari = "";
                GridIslemleri("Temizle");
                BekletListele();
            }
            Focusla();
        }

        void BekletListele()
        {
            List<frFis> bekleyenler = Liste.Beklet(db.con());
            foreach (frFis f in bekleyenler)
            {
                f.strTutar = f.Tarih.ToString("dd.MM HH:mm") + "  " + f.Kullanici + "  " + f.Tutar.ToString("n2");
            }
            cmbBeklet.DisplayMember = "strTutar";
            cmbBeklet.DataSource = bekleyenler;
        }

        /// <summary>Takes the chosen held sale back onto the screen; the held receipt is deleted.</summary>
        private void btnBekletGeriAl_Click(object sender, EventArgs e)
        {
            frFis fis = cmbBeklet.SelectedItem as frFis;
            if (fis != null)
            {
                foreach (frFisDetay d in Liste.FisDetay(db.con(), fis.Id, 0, false))
                {
                    doldur.Add(new Global.Doldur { Id = d.UrunId, UrunAd = d.UrunId > 0 ? d.UrunAd : "İskonto", Miktar = d.Miktar, Fiyat = d.Fiyat });
                }
                if (fis.CariId > 0)
                {
                    cariId = fis.CariId;
                    cari = Bilgi.Cari(db.con(), fis.CariId)?.Ad;
                }
                Sil.Fis(db.con(), fis.Id);
                GridIslemleri("Yenile");
                BekletListele();
            }
            Focusla();
        }

        /// <summary>
        /// Runs on the task worker: the firm's open tasks from the central database, each asked on
        /// the form's own thread; one answered yes is marked done.
        /// </summary>
        void GorevGoster()
        {
            foreach (frGorev g in Liste.Gorev(db.Sunucu(), FirmaId))
            {
                bool yapildi = (bool)Invoke((Func<bool>)(() => Msj.Soru("Görev : " + g.Gorev + "\nYapıldı mı?")));
                if (yapildi)
                {
                    Ekle.GorevTamamla(db.Sunucu(), g.Id, FirmaId, true);
                }
            }
        }
    }
}
