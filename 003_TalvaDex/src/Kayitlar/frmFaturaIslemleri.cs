/*
 * Edits invoices and quotes beside a grid of saved receipts: Load binds the account and product
 * pickers, fills that grid and opens FisId when it is positive. Satir prices lines into Satirlar
 * in memory, and SatirlariGoster shows them with their totals. Kaydet writes the header, then one
 * detail per line under the returned id, and reopens the result. FisId sets the mode: at 0 a
 * receipt is built and saved, above 0 lines can no longer be added and Kaydet only renumbers.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Lib;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TalvaDex.Kayitlar
{
    /// <summary>
    /// Invoices (Nereden "Fatura": Tip 3 purchase, Tip 4 sales) or quotes (Nereden "Teklif": Tip
    /// 10, which touch neither stock nor statements). A FisId of 0 starts a new receipt; a
    /// positive id, or a double click on the list, opens a saved one, whose lines stay as they
    /// are: it can only be renumbered or made passive.
    /// </summary>
    public class frmFaturaIslemleri : Form
    {
        public GridControl gridFatura;
        public GridView gridViewFatura;
        private PanelControl panelControl1;
        private Label label1;
        public ComboBox cmbCari;
        public ComboBox cmbTip;
        private Label label2;
        public TextEdit txtFaturaNo;
        private PanelControl panelControl2;
        private Label label3;
        public ComboBox cmbUrun;
        private Label label4;
        public TextEdit txtMiktar;
        private Label label5;
        public TextEdit txtFiyat;
        private Label label6;
        public TextEdit txtKdv;
        public SimpleButton btnSatirEkle;
        public GridControl gridSatir;
        public GridView gridViewSatir;
        public Label lblToplam;
        public SimpleButton btnYeni;
        public SimpleButton btnSil;
        public SimpleButton btnKaydet;
        public SimpleButton btnEFatura;
        public SimpleButton btnTeklifYazdir;
        private ErrorProvider errorProvider1;

        /// <summary>
        /// 0 in new mode, otherwise the opened receipt's id; saving, deleting and quote printing
        /// branch on it.
        /// </summary>
        private int FisId = 0;
        private string Nereden = "";
        /// <summary>
        /// For an opened receipt these are rebuilt from its saved details; for a new one they exist
        /// only here until saved.
        /// </summary>
        private List<FaturaSatir> Satirlar = new List<FaturaSatir>();
        Lib.LibdbHelper db = new Lib.LibdbHelper();
        private IContainer components = null;

        public frmFaturaIslemleri(int _FisId, string _Nereden)
        {
            FisId = _FisId;
            Nereden = _Nereden;
            InitializeComponent();
        }

        private void frmFaturaIslemleri_Load(object sender, EventArgs e)
        {
            // Quotes have a single type, so the type choice is only shown for invoices.
            if (Nereden == "Teklif")
            {
                Text = "Teklif İşlemleri";
                cmbTip.Visible = false;
                btnTeklifYazdir.Visible = true;
            }
            cmbCari.DisplayMember = "Ad";
            cmbCari.ValueMember = "Id";
            cmbCari.DataSource = Lib.Liste.Cari(db.con());
            // Binding selects the first item, so the selection is cleared to make the user pick an
            // account.
            cmbCari.SelectedIndex = -1;
            cmbUrun.DisplayMember = "Ad";
            cmbUrun.ValueMember = "Id";
            cmbUrun.DataSource = Lib.Liste.Urunler(db.con(), 0, true);
            cmbUrun.SelectedIndex = -1;
            ListeGetir();
            if (FisId > 0)
            {
                FaturaAc(FisId);
            }
        }

        /// <summary>
        /// Quotes come from the receipt list asked for type 10, invoices from the invoice list.
        /// </summary>
        public void ListeGetir()
        {
            if (Nereden == "Teklif")
                gridFatura.DataSource = Lib.Liste.Fis(db.con(), false, DateTime.Now, DateTime.Now, 10, true, false);
            else
                gridFatura.DataSource = Lib.Liste.Fatura(db.con());
        }

        public void FaturaAc(int _FisId)
        {
            Lib.frFis Fis = Lib.Bilgi.Fis(db.con(), _FisId);
            // An unknown id leaves the form and FisId as they were.
            if (Fis == null)
            {
                return;
            }
            FisId = _FisId;
            cmbCari.SelectedValue = Fis.CariId;
            // Index 0 is the purchase entry, so Tip 3 selects it and every other type, a quote's
            // 10 included, selects sales.
            cmbTip.SelectedIndex = Fis.Tip == 3 ? 0 : 1;
            txtFaturaNo.Text = Fis.FaturaNo;
            // Only product, quantity, price and rate are read back; Satir works the amounts out
            // again the same way as at entry.
            Satirlar = Lib.Liste.FisDetay(db.con(), FisId).Select(d => Satir(d.UrunId, d.UrunAd, d.Miktar, d.Fiyat, d.KdvYuzde)).ToList();
            SatirlariGoster();
            // Account, type and line adding are locked, leaving the number as the only edit
            // Güncelle saves.
            cmbCari.Enabled = false;
            cmbTip.Enabled = false;
            btnSatirEkle.Enabled = false;
            btnKaydet.Text = "Güncelle";
            // Needs both the provider setting and a sales invoice.
            btnEFatura.Visible = Lib.Ayar.Ticari1Aktif && Fis.Tip == 4;
        }

        /// <summary>
        /// Back to new mode; the type choice and the line entry fields keep their values.
        /// </summary>
        private void Yeni()
        {
            FisId = 0;
            Satirlar = new List<FaturaSatir>();
            SatirlariGoster();
            cmbCari.SelectedIndex = -1;
            txtFaturaNo.Text = "";
            cmbCari.Enabled = true;
            cmbTip.Enabled = true;
            btnSatirEkle.Enabled = true;
            btnKaydet.Text = "Kaydet";
            btnEFatura.Visible = false;
        }

        // Prices include VAT, as Yazdir.Teklif reads them: the line total is Miktar * Fiyat and
        // the net amount is that total divided by 1 + rate / 100.
        private static FaturaSatir Satir(int UrunId, string UrunAd, decimal Miktar, decimal Fiyat, int KdvOrani)
        {
            // For 2 at 59 with rate 18: gross 118, net 118 / 1.18 = 100, VAT 18.
            decimal KdvliTutar = Miktar * Fiyat;
            // 100m keeps the division decimal, where an int 100 would turn 18 / 100 into 0. Only
            // the net is rounded and VAT takes the rest, so 1 at 10 with 18 gives net 8.47 and VAT
            // 1.53, still 10 in all.
            decimal Tutar = Math.Round(KdvliTutar / (1 + KdvOrani / 100m), 2);
            return new FaturaSatir
            {
                UrunId = UrunId,
                UrunAd = UrunAd,
                Miktar = Miktar,
                Fiyat = Fiyat,
                KdvOrani = KdvOrani,
                Tutar = Tutar,
                KdvTutar = KdvliTutar - Tutar,
                KdvliTutar = KdvliTutar
            };
        }

        private void SatirlariGoster()
        {
            // ToList hands the grid a fresh copy, so it rebinds to the current lines.
            gridSatir.DataSource = Satirlar.ToList();
            // Totals add the already rounded line amounts; with no lines all three are zero.
            lblToplam.Text = string.Format("Toplam : {0:n2}    Kdv : {1:n2}    Genel Toplam : {2:n2}",
                Satirlar.Sum(u => u.Tutar), Satirlar.Sum(u => u.KdvTutar), Satirlar.Sum(u => u.KdvliTutar));
        }

        private void cmbUrun_SelectedIndexChanged(object sender, EventArgs e)
        {
            Lib.frUrun Urun = cmbUrun.SelectedItem as Lib.frUrun;
            if (Urun == null)
            {
                return;
            }
            // A purchase is priced at the purchase price, a sale or a quote at the sale price.
            txtFiyat.Text = (Nereden != "Teklif" && cmbTip.SelectedIndex == 0 ? Urun.AlisFiyat : Urun.SatisFiyat).ToString("0.#####");
            // The price follows the type chosen at the moment of picking; changing the type later
            // does not reprice it.
            txtKdv.Text = Urun.KdvOrani.ToString();
        }

        private void btnSatirEkle_Click(object sender, EventArgs e)
        {
            // Old marks are cleared and the checks stop at the first failure, so at most one field
            // is flagged.
            errorProvider1.Clear();
            Lib.frUrun Urun = cmbUrun.SelectedItem as Lib.frUrun;
            int Kdv;
            if (Urun == null)
            {
                errorProvider1.SetError(cmbUrun, "Lütfen Ürün Seçiniz");
                return;
            }
            if (!Lib.Genel.DecimalKontrol(txtMiktar.Text.Trim()))
            {
                errorProvider1.SetError(txtMiktar, "Lütfen Miktar Giriniz");
                return;
            }
            if (!Lib.Genel.DecimalKontrol(txtFiyat.Text.Trim()))
            {
                errorProvider1.SetError(txtFiyat, "Lütfen Fiyat Giriniz");
                return;
            }
            // The rate must be a whole number, zero or more; 0 gives a line with no VAT.
            if (!int.TryParse(txtKdv.Text.Trim(), out Kdv) || Kdv < 0)
            {
                errorProvider1.SetError(txtKdv, "Lütfen Kdv Oranı Giriniz");
                return;
            }
            // Lines are always appended, so the same product picked twice gives two lines.
            Satirlar.Add(Satir(Urun.Id, Urun.Ad, Convert.ToDecimal(txtMiktar.Text.Trim()), Convert.ToDecimal(txtFiyat.Text.Trim()), Kdv));
            SatirlariGoster();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // An opened receipt only takes a new number.
            if (FisId > 0)
            {
                // Renumbering needs FaturaGuncelle, while a new receipt needs FaturaIslemleri.
                if (Lib.Yetki.FaturaGuncelle == false)
                {
                    Msj.UyariGoster("Bu İşlem İçin Yetkiniz Yoktur!");
                    return;
                }
                Lib.Ekle.FaturaUpdate(db.con(), FisId, txtFaturaNo.Text.Trim());
                ListeGetir();
                return;
            }
            if (Lib.Yetki.FaturaIslemleri == false)
            {
                Msj.UyariGoster("Bu İşlem İçin Yetkiniz Yoktur!");
                return;
            }
            if (cmbCari.SelectedValue == null)
            {
                Msj.UyariGoster("Lütfen Cari Seçiniz");
                return;
            }
            if (Satirlar.Count == 0)
            {
                Msj.UyariGoster("Lütfen Ürün Ekleyiniz");
                return;
            }
            int CariId = Convert.ToInt32(cmbCari.SelectedValue);
            // A quote is type 10; otherwise picker index 0 gives purchase type 3 and index 1 sales
            // type 4.
            Lib.frFis FisMdl = new Lib.frFis()
            {
                Aktif = true,
                CariId = CariId,
                KullaniciId = Lib.Global.AktifKullaniciId,
                Tarih = DateTime.Now,
                Tip = Nereden == "Teklif" ? 10 : (cmbTip.SelectedIndex == 0 ? 3 : 4),
                FaturaNo = txtFaturaNo.Text.Trim()
            };
            // When this is not positive nothing else happens: no message, and the form keeps its
            // lines.
            int YeniFisId = Lib.Ekle.Fatura(db.con(), FisMdl);
            // The lines are only written when the receipt insert returned a positive id.
            if (YeniFisId > 0)
            {
                foreach (FaturaSatir s in Satirlar)
                {
                    // Each detail repeats the header's account; the computed amounts are not
                    // stored, as FaturaAc recomputes them.
                    Lib.frFisDetay FisDetayMdl = new Lib.frFisDetay()
                    {
                        Aktif = true,
                        FisId = YeniFisId,
                        UrunId = s.UrunId,
                        Miktar = s.Miktar,
                        Fiyat = s.Fiyat,
                        CariId = CariId,
                        KdvYuzde = s.KdvOrani
                    };
                    Lib.Ekle.FisDetay(db.con(), FisDetayMdl);
                }
                ListeGetir();
                FaturaAc(YeniFisId);
            }
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            // Checked before anything else, so the warning shows even with no receipt open; with
            // FisId at 0 nothing more happens.
            if (Lib.Yetki.FaturaSil == false)
            {
                Msj.UyariGoster("Bu İşlem İçin Yetkiniz Yoktur!");
                return;
            }
            if (FisId > 0 && Msj.Soru("Kayıt Silinecektir. Devam Etmek İstiyormusunuz?"))
            {
                Lib.Sil.FisPasif(db.con(), FisId);
                ListeGetir();
                Yeni();
            }
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            Yeni();
        }

        private void gridFatura_DoubleClick(object sender, EventArgs e)
        {
            object Id = gridViewFatura.GetFocusedRowCellValue(gridViewFatura.Columns["Id"]);
            if (Id != null)
            {
                // Opening replaces the header fields and Satirlar without asking, so unsaved lines
                // of a new receipt are lost.
                FaturaAc(Convert.ToInt32(Id));
            }
        }

        // Sends the opened sales invoice to the e-invoice provider (APIProcess.Ticari1) and shows
        // the outcome; the number it gets is the invoice's number from then on.
        private void btnEFatura_Click(object sender, EventArgs e)
        {
            Lib.Ticari1EfKesSonuc Sonuc = APIProcess.Ticari1.EfKes(db.con(), FisId);
            if (Sonuc.DurumSonuc)
            {
                // The returned number also goes into txtFaturaNo, so a later Güncelle writes it
                // back.
                txtFaturaNo.Text = Sonuc.SeriSira;
                ListeGetir();
                Msj.BilgiGoster(Sonuc.Durum + "\nFatura No : " + Sonuc.SeriSira + "\nPdf : " + Sonuc.PdfYol);
            }
            else
            {
                Msj.UyariGoster(Sonuc.Durum);
            }
        }

        // The opened quote, on A4 in a preview.
        private void btnTeklifYazdir_Click(object sender, EventArgs e)
        {
            // With FisId at 0 nothing is printed and no message is shown.
            if (FisId > 0)
            {
                Yazdir.Teklif(FisId);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // errorProvider1 is created with components, so disposing the container disposes it
            // too.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnEFatura and btnTeklifYazdir share one position: the first is only shown for Tip 4
        /// receipts, the second only in quote mode.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            gridFatura = new GridControl();
            gridViewFatura = new GridView();
            panelControl1 = new PanelControl();
            label1 = new Label();
            cmbCari = new ComboBox();
            cmbTip = new ComboBox();
            label2 = new Label();
            txtFaturaNo = new TextEdit();
            panelControl2 = new PanelControl();
            label3 = new Label();
            cmbUrun = new ComboBox();
            label4 = new Label();
            txtMiktar = new TextEdit();
            label5 = new Label();
            txtFiyat = new TextEdit();
            label6 = new Label();
            txtKdv = new TextEdit();
            btnSatirEkle = new SimpleButton();
            gridSatir = new GridControl();
            gridViewSatir = new GridView();
            lblToplam = new Label();
            btnYeni = new SimpleButton();
            btnSil = new SimpleButton();
            btnKaydet = new SimpleButton();
            btnEFatura = new SimpleButton();
            btnTeklifYazdir = new SimpleButton();
            errorProvider1 = new ErrorProvider(components);
            ((ISupportInitialize)gridFatura).BeginInit();
            ((ISupportInitialize)gridViewFatura).BeginInit();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)txtFaturaNo.Properties).BeginInit();
            ((ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((ISupportInitialize)txtMiktar.Properties).BeginInit();
            ((ISupportInitialize)txtFiyat.Properties).BeginInit();
            ((ISupportInitialize)txtKdv.Properties).BeginInit();
            ((ISupportInitialize)gridSatir).BeginInit();
            ((ISupportInitialize)gridViewSatir).BeginInit();
            ((ISupportInitialize)errorProvider1).BeginInit();
            SuspendLayout();
            // 
            // gridFatura
            // 
            gridFatura.Location = new Point(9, 9);
            gridFatura.MainView = gridViewFatura;
            gridFatura.Name = "gridFatura";
            gridFatura.Size = new Size(862, 190);
            gridFatura.TabIndex = 0;
            gridFatura.DoubleClick += new EventHandler(gridFatura_DoubleClick);
            // 
            // gridViewFatura
            // 
            gridViewFatura.GridControl = gridFatura;
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(label1);
            panelControl1.Controls.Add(cmbCari);
            panelControl1.Controls.Add(cmbTip);
            panelControl1.Controls.Add(label2);
            panelControl1.Controls.Add(txtFaturaNo);
            panelControl1.Location = new Point(9, 207);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(862, 45);
            panelControl1.TabIndex = 1;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(8, 13);
            label1.Name = "label1";
            label1.Text = "Cari :";
            // 
            // cmbCari
            // 
            cmbCari.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbCari.Location = new Point(90, 9);
            cmbCari.Name = "cmbCari";
            cmbCari.Size = new Size(300, 24);
            cmbCari.TabIndex = 1;
            // 
            // cmbTip
            // 
            cmbTip.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTip.Items.AddRange(new object[] { "Alış Faturası", "Satış Faturası" });
            cmbTip.Location = new Point(400, 9);
            cmbTip.Name = "cmbTip";
            cmbTip.SelectedIndex = 1;
            cmbTip.Size = new Size(150, 24);
            cmbTip.TabIndex = 2;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(570, 13);
            label2.Name = "label2";
            label2.Text = "Fatura No :";
            // 
            // txtFaturaNo
            // 
            txtFaturaNo.Location = new Point(660, 9);
            txtFaturaNo.Name = "txtFaturaNo";
            txtFaturaNo.Size = new Size(190, 24);
            txtFaturaNo.TabIndex = 3;
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(label3);
            panelControl2.Controls.Add(cmbUrun);
            panelControl2.Controls.Add(label4);
            panelControl2.Controls.Add(txtMiktar);
            panelControl2.Controls.Add(label5);
            panelControl2.Controls.Add(txtFiyat);
            panelControl2.Controls.Add(label6);
            panelControl2.Controls.Add(txtKdv);
            panelControl2.Controls.Add(btnSatirEkle);
            panelControl2.Location = new Point(9, 258);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new Size(862, 45);
            panelControl2.TabIndex = 2;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(8, 13);
            label3.Name = "label3";
            label3.Text = "Ürün :";
            // 
            // cmbUrun
            // 
            cmbUrun.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbUrun.Location = new Point(90, 9);
            cmbUrun.Name = "cmbUrun";
            cmbUrun.Size = new Size(300, 24);
            cmbUrun.TabIndex = 4;
            cmbUrun.SelectedIndexChanged += new EventHandler(cmbUrun_SelectedIndexChanged);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(400, 13);
            label4.Name = "label4";
            label4.Text = "Miktar :";
            // 
            // txtMiktar
            // 
            txtMiktar.Location = new Point(460, 9);
            txtMiktar.Name = "txtMiktar";
            txtMiktar.Size = new Size(70, 24);
            txtMiktar.TabIndex = 5;
            txtMiktar.Text = "1";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(540, 13);
            label5.Name = "label5";
            label5.Text = "Fiyat :";
            // 
            // txtFiyat
            // 
            txtFiyat.Location = new Point(590, 9);
            txtFiyat.Name = "txtFiyat";
            txtFiyat.Size = new Size(80, 24);
            txtFiyat.TabIndex = 6;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(680, 13);
            label6.Name = "label6";
            label6.Text = "Kdv % :";
            // 
            // txtKdv
            // 
            txtKdv.Location = new Point(740, 9);
            txtKdv.Name = "txtKdv";
            txtKdv.Size = new Size(40, 24);
            txtKdv.TabIndex = 7;
            // 
            // btnSatirEkle
            // 
            btnSatirEkle.Location = new Point(790, 7);
            btnSatirEkle.Name = "btnSatirEkle";
            btnSatirEkle.Size = new Size(62, 30);
            btnSatirEkle.TabIndex = 8;
            btnSatirEkle.Text = "Ekle";
            btnSatirEkle.Click += new EventHandler(btnSatirEkle_Click);
            // 
            // gridSatir
            // 
            gridSatir.Location = new Point(9, 309);
            gridSatir.MainView = gridViewSatir;
            gridSatir.Name = "gridSatir";
            gridSatir.Size = new Size(862, 190);
            gridSatir.TabIndex = 9;
            // 
            // gridViewSatir
            // 
            gridViewSatir.GridControl = gridSatir;
            // 
            // lblToplam
            // 
            lblToplam.AutoSize = true;
            lblToplam.Location = new Point(9, 515);
            lblToplam.Name = "lblToplam";
            // 
            // btnYeni
            // 
            btnYeni.Location = new Point(480, 507);
            btnYeni.Name = "btnYeni";
            btnYeni.Size = new Size(120, 38);
            btnYeni.TabIndex = 10;
            btnYeni.Text = "Yeni";
            btnYeni.Click += new EventHandler(btnYeni_Click);
            // 
            // btnSil
            // 
            btnSil.Location = new Point(610, 507);
            btnSil.Name = "btnSil";
            btnSil.Size = new Size(120, 38);
            btnSil.TabIndex = 11;
            btnSil.Text = "Sil";
            btnSil.Click += new EventHandler(btnSil_Click);
            // 
            // btnKaydet
            // 
            btnKaydet.Location = new Point(740, 507);
            btnKaydet.Name = "btnKaydet";
            btnKaydet.Size = new Size(131, 38);
            btnKaydet.TabIndex = 12;
            btnKaydet.Text = "Kaydet";
            btnKaydet.Click += new EventHandler(btnKaydet_Click);
            // 
            // btnEFatura
            // 
            btnEFatura.Location = new Point(350, 507);
            btnEFatura.Name = "btnEFatura";
            btnEFatura.Size = new Size(120, 38);
            btnEFatura.TabIndex = 13;
            btnEFatura.Text = "E-Fatura Gönder";
            btnEFatura.Visible = false;
            btnEFatura.Click += new EventHandler(btnEFatura_Click);
            // 
            // btnTeklifYazdir
            // 
            btnTeklifYazdir.Location = new Point(350, 507);
            btnTeklifYazdir.Name = "btnTeklifYazdir";
            btnTeklifYazdir.Size = new Size(120, 38);
            btnTeklifYazdir.TabIndex = 14;
            btnTeklifYazdir.Text = "Teklif Yazdır";
            btnTeklifYazdir.Visible = false;
            btnTeklifYazdir.Click += new EventHandler(btnTeklifYazdir_Click);
            // 
            // errorProvider1
            // 
            errorProvider1.ContainerControl = this;
            // 
            // frmFaturaIslemleri
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(880, 554);
            Controls.Add(gridFatura);
            Controls.Add(panelControl1);
            Controls.Add(panelControl2);
            Controls.Add(gridSatir);
            Controls.Add(lblToplam);
            Controls.Add(btnYeni);
            Controls.Add(btnSil);
            Controls.Add(btnKaydet);
            Controls.Add(btnEFatura);
            Controls.Add(btnTeklifYazdir);
            Name = "frmFaturaIslemleri";
            Text = "Fatura İşlemleri";
            Load += new EventHandler(frmFaturaIslemleri_Load);
            ((ISupportInitialize)gridFatura).EndInit();
            ((ISupportInitialize)gridViewFatura).EndInit();
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((ISupportInitialize)txtFaturaNo.Properties).EndInit();
            ((ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            panelControl2.PerformLayout();
            ((ISupportInitialize)txtMiktar.Properties).EndInit();
            ((ISupportInitialize)txtFiyat.Properties).EndInit();
            ((ISupportInitialize)txtKdv.Properties).EndInit();
            ((ISupportInitialize)gridSatir).EndInit();
            ((ISupportInitialize)gridViewSatir).EndInit();
            ((ISupportInitialize)errorProvider1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
