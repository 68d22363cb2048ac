using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalvaDex.Kayitlar
{
    /// <summary>
    /// Products and categories: products by category (active or passive) and search; add and edit
    /// in the right panel, price and purchase price changes, passive/active and the movements of the
    /// selected product. The second tab lists the categories for add, rename, passive/active and
    /// delete. Changes need the product management right, the sale price the price change right.
    /// </summary>
    public class frmBackUrunIslemleri : Form
    {
        public TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private PanelControl panelControl1;
        public ComboBox cmbKategori;
        public CheckBox chkPasif;
        public SimpleButton btnListele;
        public TextEdit txtAra;
        public SimpleButton btnAra;
        private PanelControl panelControl2;
        public SimpleButton btnDuzenle;
        public TextEdit txtYeniFiyat;
        public SimpleButton btnFiyat;
        public TextEdit txtYeniAlis;
        public SimpleButton btnAlis;
        public SimpleButton btnSil;
        public SimpleButton btnAktif;
        public SimpleButton btnHareket;
        public SimpleButton btnRafYazdir;
        public SimpleButton btnBarkodYazdir;
        private PanelControl panelControl3;
        private Label label1;
        public TextEdit txtUrunAd;
        private Label label2;
        public ComboBox cmbUrunKategori;
        private Label label3;
        public TextEdit txtBarkod;
        public SimpleButton btnBarkod;
        private Label label4;
        public TextEdit txtAlisFiyat;
        private Label label5;
        public TextEdit txtSatisFiyat;
        private Label label6;
        public TextEdit txtKdv;
        public CheckBox chkTartim;
        public CheckBox chkDokunmatik;
        public SimpleButton btnYeni;
        public SimpleButton btnKaydet;
        public GridControl gridControl1;
        public GridView gridView1;
        public GridControl gridControl2;
        public GridView gridView2;
        private PanelControl panelControl4;
        public TextEdit txtKategoriAd;
        public SimpleButton btnKategoriEkle;
        public SimpleButton btnKategoriGuncelle;
        public SimpleButton btnKategoriPasif;
        public SimpleButton btnKategoriAktif;
        public SimpleButton btnKategoriSil;
        public GridControl gridControl3;
        public GridView gridView3;
        private ErrorProvider errorProvider1;

        // The product in the right panel; 0 while a new one is entered.
        private int UrunId = 0;
        Lib.LibdbHelper db = new Lib.LibdbHelper();
        private IContainer components = null;

        public frmBackUrunIslemleri()
        {
            InitializeComponent();
        }

        /// <summary>The products of the chosen category ("Hepsi": all), active or passive.</summary>
        public void UrunListele()
        {
            gridControl1.DataSource = Lib.Liste.Urunler(db.con(), Convert.ToInt32(cmbKategori.SelectedValue ?? 0), !chkPasif.Checked);
        }

        /// <summary>The category list and the two category choices (active categories only).</summary>
        public void KategoriListele()
        {
            gridControl3.DataSource = Lib.Liste.KategoriTumu(db.con());
            Lib.Doldur.Combo(db.con(), cmbKategori, Lib.DoldurTipi.Kategori);
            cmbUrunKategori.DisplayMember = "Ad";
            cmbUrunKategori.ValueMember = "Id";
            cmbUrunKategori.DataSource = Lib.Liste.Kategori(db.con(), true);
        }

        // Tells the user when the right is missing.
        private bool Yetkili(bool Yetki)
        {
            if (!Yetki)
            {
                Msj.UyariGoster("Bu İşlem İçin Yetkiniz Yoktur!");
            }
            return Yetki;
        }

        // The Id of the view's focused row, or 0 after telling the user that none is selected.
        private int Secili(GridView view, string Mesaj)
        {
            if (view.FocusedRowHandle < 0)
            {
                Msj.UyariGoster(Mesaj);
                return 0;
            }
            return Convert.ToInt32(view.GetFocusedRowCellValue(view.Columns["Id"]));
        }

        // Lists the products again after a change, or tells that it failed.
        private bool Yenile(int Sonuc)
        {
            if (Sonuc > 0)
            {
                UrunListele();
            }
            else
            {
                Msj.UyariGoster("İşlem Başarısız");
            }
            return Sonuc > 0;
        }

        private void Temizle()
        {
            UrunId = 0;
            txtUrunAd.Text = "";
            txtBarkod.Text = "";
            txtAlisFiyat.Text = "";
            txtSatisFiyat.Text = "";
            txtKdv.Text = "";
            chkTartim.Checked = false;
            chkDokunmatik.Checked = false;
            txtAlisFiyat.Enabled = true;
            txtSatisFiyat.Enabled = true;
            btnKaydet.Text = "Ekle";
        }

        private void frmBackUrunIslemleri_Load(object sender, EventArgs e)
        {
            KategoriListele();
            UrunListele();
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            UrunListele();
        }

        private void btnAra_Click(object sender, EventArgs e)
        {
            gridControl1.DataSource = Lib.Liste.UrunAra(db.con(), txtAra.Text.Trim());
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            Temizle();
        }

        private void btnDuzenle_Click(object sender, EventArgs e)
        {
            int Id = Secili(gridView1, "Lütfen Ürün Seçiniz");
            Lib.frUrun Urun = Id > 0 ? Lib.Bilgi.Urun(db.con(), Id) : null;
            if (Urun == null)
            {
                return;
            }
            errorProvider1.Clear();
            UrunId = Id;
            txtUrunAd.Text = Urun.Ad;
            cmbUrunKategori.SelectedValue = Urun.KategoriId;
            txtBarkod.Text = Urun.Barkod;
            txtAlisFiyat.Text = Urun.AlisFiyat.ToString("n2");
            txtSatisFiyat.Text = Urun.SatisFiyat.ToString("n2");
            txtKdv.Text = Urun.KdvOrani.ToString();
            chkTartim.Checked = Urun.Tartim;
            chkDokunmatik.Checked = Urun.Dokunmatik;
            // An existing product's prices change only through their own buttons.
            txtAlisFiyat.Enabled = false;
            txtSatisFiyat.Enabled = false;
            btnKaydet.Text = "Güncelle";
        }

        private void btnBarkod_Click(object sender, EventArgs e)
        {
            // The next code of the range (the PLU range for weighed products) with its check digit.
            txtBarkod.Text = Lib.Genel.BarkodOlustur(Lib.Bilgi.MaxBarkod(db.con(), chkTartim.Checked));
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (!Yetkili(Lib.Yetki.UrunYonetimi))
            {
                return;
            }
            errorProvider1.Clear();
            decimal Alis = 0;
            int Kdv = 0;
            if (txtUrunAd.Text.Trim() == "")
            {
                errorProvider1.SetError(txtUrunAd, "Lütfen Ürün Adı Giriniz");
                return;
            }
            if (txtKdv.Text.Trim() != "" && !int.TryParse(txtKdv.Text.Trim(), out Kdv))
            {
                errorProvider1.SetError(txtKdv, "Lütfen Geçerli KDV Oranı Giriniz");
                return;
            }
            // Read again so that an edit keeps the prices the product has now.
            Lib.frUrun Urun = UrunId > 0 ? Lib.Bilgi.Urun(db.con(), UrunId) : new Lib.frUrun { Aktif = true };
            if (UrunId == 0)
            {
                if (!Lib.Genel.DecimalKontrol(txtSatisFiyat.Text.Trim()))
                {
                    errorProvider1.SetError(txtSatisFiyat, "Lütfen Geçerli Satış Fiyatı Giriniz");
                    return;
                }
                if (txtAlisFiyat.Text.Trim() != "" && !decimal.TryParse(txtAlisFiyat.Text.Trim(), out Alis))
                {
                    errorProvider1.SetError(txtAlisFiyat, "Lütfen Geçerli Alış Fiyatı Giriniz");
                    return;
                }
                Urun.SatisFiyat = Convert.ToDecimal(txtSatisFiyat.Text.Trim());
                Urun.AlisFiyat = Alis;
            }
            Urun.Ad = txtUrunAd.Text.Trim();
            // A category not in the choice (a passive one) stays as it is.
            Urun.KategoriId = cmbUrunKategori.SelectedValue == null ? Urun.KategoriId : Convert.ToInt32(cmbUrunKategori.SelectedValue);
            Urun.Barkod = txtBarkod.Text.Trim();
            Urun.KdvOrani = Kdv;
            Urun.Tartim = chkTartim.Checked;
            Urun.Dokunmatik = chkDokunmatik.Checked;
            // A weighed product needs a PLU number for the scale.
            if (Urun.Tartim && Urun.PluNo == 0)
            {
                Urun.PluNo = Lib.Bilgi.PluGetir(db.con());
            }
            if (Yenile(Lib.Ekle.Urun(db.con(), Urun)))
            {
                Temizle();
            }
        }

        private void btnFiyat_Click(object sender, EventArgs e)
        {
            int Id = Yetkili(Lib.Yetki.FiyatDegistirme) ? Secili(gridView1, "Lütfen Ürün Seçiniz") : 0;
            if (Id == 0)
            {
                return;
            }
            if (!Lib.Genel.DecimalKontrol(txtYeniFiyat.Text.Trim()))
            {
                Msj.UyariGoster("Lütfen Geçerli Fiyat Giriniz");
                return;
            }
            // UrunFiyat writes the old and the new price to frTabloLog (Ekle.TabloLog).
            if (Yenile(Lib.Ekle.UrunFiyat(db.con(), Convert.ToDecimal(txtYeniFiyat.Text.Trim()), Id)))
            {
                txtYeniFiyat.Text = "";
            }
        }

        private void btnAlis_Click(object sender, EventArgs e)
        {
            int Id = Yetkili(Lib.Yetki.UrunYonetimi) ? Secili(gridView1, "Lütfen Ürün Seçiniz") : 0;
            if (Id == 0)
            {
                return;
            }
            if (!Lib.Genel.DecimalKontrol(txtYeniAlis.Text.Trim()))
            {
                Msj.UyariGoster("Lütfen Geçerli Fiyat Giriniz");
                return;
            }
            // The VAT rate stays as the product has it.
            int Kdv = Convert.ToInt32(gridView1.GetFocusedRowCellValue(gridView1.Columns["KdvOrani"]));
            if (Yenile(Lib.Ekle.UrunAlis(db.con(), Id, Convert.ToDecimal(txtYeniAlis.Text.Trim()), Kdv)))
            {
                txtYeniAlis.Text = "";
            }
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            int Id = Yetkili(Lib.Yetki.UrunYonetimi) ? Secili(gridView1, "Lütfen Ürün Seçiniz") : 0;
            if (Id == 0 || !Msj.Soru("Seçili Ürün Silinecektir. Devam Etmek İstiyormusunuz?"))
            {
                return;
            }
            // Sil.Urun makes the product passive: its movements stay and Aktif Yap brings it back.
            Yenile(Lib.Sil.Urun(db.con(), Id));
        }

        private void btnAktif_Click(object sender, EventArgs e)
        {
            int Id = Yetkili(Lib.Yetki.UrunYonetimi) ? Secili(gridView1, "Lütfen Ürün Seçiniz") : 0;
            if (Id > 0)
            {
                Yenile(Lib.Ekle.UrunAktif(db.con(), Id));
            }
        }

        private void btnHareket_Click(object sender, EventArgs e)
        {
            int Id = Secili(gridView1, "Lütfen Ürün Seçiniz");
            if (Id > 0)
            {
                gridControl2.DataSource = Lib.Liste.UrunHareket(db.con(), Id);
            }
        }

        // Prints the selected product's shelf label (Raf) or barcode label on the label printer.
        private void EtiketYazdir(bool Raf)
        {
            if (Secili(gridView1, "Lütfen Ürün Seçiniz") == 0)
            {
                return;
            }
            string Ad = Convert.ToString(gridView1.GetFocusedRowCellValue(gridView1.Columns["Ad"]));
            decimal Fiyat = Convert.ToDecimal(gridView1.GetFocusedRowCellValue(gridView1.Columns["SatisFiyat"]));
            string Barkod = Convert.ToString(gridView1.GetFocusedRowCellValue(gridView1.Columns["Barkod"]));
            if (!(Raf ? Yazdir.Raf(Ad, Fiyat, Barkod) : Yazdir.Barkod(Ad, Fiyat, Barkod, Reg.OkuYazici("Etiket"))))
            {
                Msj.UyariGoster("Tanımlı Yazıcı Bulunamadı");
            }
        }

        private void btnRafYazdir_Click(object sender, EventArgs e)
        {
            EtiketYazdir(true);
        }

        private void btnBarkodYazdir_Click(object sender, EventArgs e)
        {
            EtiketYazdir(false);
        }

        // Adds (Id 0) or renames the category with the name typed; a name another category has is refused.
        private void KategoriKaydet(int Id)
        {
            errorProvider1.Clear();
            string Ad = txtKategoriAd.Text.Trim();
            if (Ad == "")
            {
                errorProvider1.SetError(txtKategoriAd, "Lütfen Kategori Adı Giriniz");
                return;
            }
            Lib.frKategori Var = Lib.Bilgi.KategoriBul(db.con(), Ad);
            if (Var != null && Var.Id != Id)
            {
                Msj.UyariGoster("Bu İsimde Kategori Bulunmaktadır!");
                return;
            }
            int SiraNo = Id > 0 ? Convert.ToInt32(gridView3.GetFocusedRowCellValue(gridView3.Columns["SiraNo"])) : 0;
            if (Lib.Ekle.Kategori(db.con(), Id, Ad, SiraNo) > 0)
            {
                txtKategoriAd.Text = "";
                KategoriListele();
            }
            else
            {
                Msj.UyariGoster("İşlem Başarısız");
            }
        }

        private void btnKategoriEkle_Click(object sender, EventArgs e)
        {
            if (Yetkili(Lib.Yetki.UrunYonetimi))
            {
                KategoriKaydet(0);
            }
        }

        private void btnKategoriGuncelle_Click(object sender, EventArgs e)
        {
            int Id = Yetkili(Lib.Yetki.UrunYonetimi) ? Secili(gridView3, "Lütfen Kategori Seçiniz") : 0;
            if (Id > 0)
            {
                KategoriKaydet(Id);
            }
        }

        private void btnKategoriPasif_Click(object sender, EventArgs e)
        {
            int Id = Yetkili(Lib.Yetki.UrunYonetimi) ? Secili(gridView3, "Lütfen Kategori Seçiniz") : 0;
            if (Id > 0 && Lib.Ekle.KategoriPasif(db.con(), Id) > 0)
            {
                KategoriListele();
            }
        }

        private void btnKategoriAktif_Click(object sender, EventArgs e)
        {
            int Id = Yetkili(Lib.Yetki.UrunYonetimi) ? Secili(gridView3, "Lütfen Kategori Seçiniz") : 0;
            if (Id > 0 && Lib.Ekle.KategoriAktif(db.con(), Id) > 0)
            {
                KategoriListele();
            }
        }

        private void btnKategoriSil_Click(object sender, EventArgs e)
        {
            int Id = Yetkili(Lib.Yetki.UrunYonetimi) ? Secili(gridView3, "Lütfen Kategori Seçiniz") : 0;
            if (Id == 0)
            {
                return;
            }
            // Only a category that no product (active or passive) is in can be deleted.
            if (Lib.Liste.KategoriKontrol(db.con(), Id).Count > 0)
            {
                Msj.UyariGoster("Bu Kategoride Ürün Bulunduğu İçin Silinemez!");
                return;
            }
            if (!Msj.Soru("Seçili Kategori Silinecektir. Devam Etmek İstiyormusunuz?"))
            {
                return;
            }
            // The category's absence tells success.
            Lib.Sil.Kategori(db.con(), Id);
            if (Lib.Bilgi.Kategori(db.con(), Id) != null)
            {
                Msj.UyariGoster("İşlem Başarısız");
            }
            KategoriListele();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            panelControl1 = new PanelControl();
            cmbKategori = new ComboBox();
            chkPasif = new CheckBox();
            btnListele = new SimpleButton();
            txtAra = new TextEdit();
            btnAra = new SimpleButton();
            panelControl2 = new PanelControl();
            btnDuzenle = new SimpleButton();
            txtYeniFiyat = new TextEdit();
            btnFiyat = new SimpleButton();
            txtYeniAlis = new TextEdit();
            btnAlis = new SimpleButton();
            btnSil = new SimpleButton();
            btnAktif = new SimpleButton();
            btnHareket = new SimpleButton();
            btnRafYazdir = new SimpleButton();
            btnBarkodYazdir = new SimpleButton();
            panelControl3 = new PanelControl();
            label1 = new Label();
            txtUrunAd = new TextEdit();
            label2 = new Label();
            cmbUrunKategori = new ComboBox();
            label3 = new Label();
            txtBarkod = new TextEdit();
            btnBarkod = new SimpleButton();
            label4 = new Label();
            txtAlisFiyat = new TextEdit();
            label5 = new Label();
            txtSatisFiyat = new TextEdit();
            label6 = new Label();
            txtKdv = new TextEdit();
            chkTartim = new CheckBox();
            chkDokunmatik = new CheckBox();
            btnYeni = new SimpleButton();
            btnKaydet = new SimpleButton();
            gridControl1 = new GridControl();
            gridControl2 = new GridControl();
            tabPage2 = new TabPage();
            panelControl4 = new PanelControl();
            txtKategoriAd = new TextEdit();
            btnKategoriEkle = new SimpleButton();
            btnKategoriGuncelle = new SimpleButton();
            btnKategoriPasif = new SimpleButton();
            btnKategoriAktif = new SimpleButton();
            btnKategoriSil = new SimpleButton();
            gridControl3 = new GridControl();
            gridView1 = new GridView();
            gridView2 = new GridView();
            gridView3 = new GridView();
            errorProvider1 = new ErrorProvider(components);
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)txtAra.Properties).BeginInit();
            ((ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((ISupportInitialize)txtYeniFiyat.Properties).BeginInit();
            ((ISupportInitialize)txtYeniAlis.Properties).BeginInit();
            ((ISupportInitialize)panelControl3).BeginInit();
            panelControl3.SuspendLayout();
            ((ISupportInitialize)txtUrunAd.Properties).BeginInit();
            ((ISupportInitialize)txtBarkod.Properties).BeginInit();
            ((ISupportInitialize)txtAlisFiyat.Properties).BeginInit();
            ((ISupportInitialize)txtSatisFiyat.Properties).BeginInit();
            ((ISupportInitialize)txtKdv.Properties).BeginInit();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)gridControl2).BeginInit();
            tabPage2.SuspendLayout();
            ((ISupportInitialize)panelControl4).BeginInit();
            panelControl4.SuspendLayout();
            ((ISupportInitialize)txtKategoriAd.Properties).BeginInit();
            ((ISupportInitialize)gridControl3).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)gridView2).BeginInit();
            ((ISupportInitialize)gridView3).BeginInit();
            ((ISupportInitialize)errorProvider1).BeginInit();
            SuspendLayout();
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(gridControl1);
            tabPage1.Controls.Add(gridControl2);
            tabPage1.Controls.Add(panelControl3);
            tabPage1.Controls.Add(panelControl2);
            tabPage1.Controls.Add(panelControl1);
            tabPage1.Name = "tabPage1";
            tabPage1.Text = "Ürünler";
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(cmbKategori);
            panelControl1.Controls.Add(chkPasif);
            panelControl1.Controls.Add(btnListele);
            panelControl1.Controls.Add(txtAra);
            panelControl1.Controls.Add(btnAra);
            panelControl1.Dock = DockStyle.Top;
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(992, 48);
            panelControl1.TabIndex = 4;
            // 
            // cmbKategori
            // 
            cmbKategori.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbKategori.Location = new Point(9, 12);
            cmbKategori.Name = "cmbKategori";
            cmbKategori.Size = new Size(160, 24);
            cmbKategori.TabIndex = 0;
            // 
            // chkPasif
            // 
            chkPasif.Location = new Point(177, 12);
            chkPasif.Name = "chkPasif";
            chkPasif.Size = new Size(120, 24);
            chkPasif.TabIndex = 1;
            chkPasif.Text = "Pasif Ürünler";
            // 
            // btnListele
            // 
            btnListele.Location = new Point(300, 8);
            btnListele.Name = "btnListele";
            btnListele.Size = new Size(90, 32);
            btnListele.TabIndex = 2;
            btnListele.Text = "Listele";
            btnListele.Click += new EventHandler(btnListele_Click);
            // 
            // txtAra
            // 
            txtAra.Location = new Point(410, 10);
            txtAra.Name = "txtAra";
            txtAra.Size = new Size(200, 28);
            txtAra.TabIndex = 3;
            // 
            // btnAra
            // 
            btnAra.Location = new Point(615, 8);
            btnAra.Name = "btnAra";
            btnAra.Size = new Size(80, 32);
            btnAra.TabIndex = 4;
            btnAra.Text = "Ara";
            btnAra.Click += new EventHandler(btnAra_Click);
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(btnDuzenle);
            panelControl2.Controls.Add(txtYeniFiyat);
            panelControl2.Controls.Add(btnFiyat);
            panelControl2.Controls.Add(txtYeniAlis);
            panelControl2.Controls.Add(btnAlis);
            panelControl2.Controls.Add(btnSil);
            panelControl2.Controls.Add(btnAktif);
            panelControl2.Controls.Add(btnHareket);
            panelControl2.Controls.Add(btnRafYazdir);
            panelControl2.Controls.Add(btnBarkodYazdir);
            panelControl2.Dock = DockStyle.Top;
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new Size(992, 48);
            panelControl2.TabIndex = 3;
            // 
            // btnDuzenle
            // 
            btnDuzenle.Location = new Point(9, 8);
            btnDuzenle.Name = "btnDuzenle";
            btnDuzenle.Size = new Size(90, 32);
            btnDuzenle.TabIndex = 0;
            btnDuzenle.Text = "Düzenle";
            btnDuzenle.Click += new EventHandler(btnDuzenle_Click);
            // 
            // txtYeniFiyat
            // 
            txtYeniFiyat.Location = new Point(110, 10);
            txtYeniFiyat.Name = "txtYeniFiyat";
            txtYeniFiyat.Size = new Size(80, 28);
            txtYeniFiyat.TabIndex = 1;
            // 
            // btnFiyat
            // 
            btnFiyat.Location = new Point(195, 8);
            btnFiyat.Name = "btnFiyat";
            btnFiyat.Size = new Size(110, 32);
            btnFiyat.TabIndex = 2;
            btnFiyat.Text = "Fiyat Değiştir";
            btnFiyat.Click += new EventHandler(btnFiyat_Click);
            // 
            // txtYeniAlis
            // 
            txtYeniAlis.Location = new Point(315, 10);
            txtYeniAlis.Name = "txtYeniAlis";
            txtYeniAlis.Size = new Size(80, 28);
            txtYeniAlis.TabIndex = 3;
            // 
            // btnAlis
            // 
            btnAlis.Location = new Point(400, 8);
            btnAlis.Name = "btnAlis";
            btnAlis.Size = new Size(110, 32);
            btnAlis.TabIndex = 4;
            btnAlis.Text = "Alış Fiyatı";
            btnAlis.Click += new EventHandler(btnAlis_Click);
            // 
            // btnSil
            // 
            btnSil.Location = new Point(520, 8);
            btnSil.Name = "btnSil";
            btnSil.Size = new Size(90, 32);
            btnSil.TabIndex = 5;
            btnSil.Text = "Sil (Pasif)";
            btnSil.Click += new EventHandler(btnSil_Click);
            // 
            // btnAktif
            // 
            btnAktif.Location = new Point(615, 8);
            btnAktif.Name = "btnAktif";
            btnAktif.Size = new Size(90, 32);
            btnAktif.TabIndex = 6;
            btnAktif.Text = "Aktif Yap";
            btnAktif.Click += new EventHandler(btnAktif_Click);
            // 
            // btnHareket
            // 
            btnHareket.Location = new Point(710, 8);
            btnHareket.Name = "btnHareket";
            btnHareket.Size = new Size(100, 32);
            btnHareket.TabIndex = 7;
            btnHareket.Text = "Hareketler";
            btnHareket.Click += new EventHandler(btnHareket_Click);
            // 
            // btnRafYazdir
            // 
            btnRafYazdir.Location = new Point(815, 8);
            btnRafYazdir.Name = "btnRafYazdir";
            btnRafYazdir.Size = new Size(85, 32);
            btnRafYazdir.TabIndex = 8;
            btnRafYazdir.Text = "Raf Etiketi";
            btnRafYazdir.Click += new EventHandler(btnRafYazdir_Click);
            // 
            // btnBarkodYazdir
            // 
            btnBarkodYazdir.Location = new Point(905, 8);
            btnBarkodYazdir.Name = "btnBarkodYazdir";
            btnBarkodYazdir.Size = new Size(80, 32);
            btnBarkodYazdir.TabIndex = 9;
            btnBarkodYazdir.Text = "Barkod";
            btnBarkodYazdir.Click += new EventHandler(btnBarkodYazdir_Click);
            // 
            // panelControl3
            // 
            panelControl3.Controls.Add(label1);
            panelControl3.Controls.Add(txtUrunAd);
            panelControl3.Controls.Add(label2);
            panelControl3.Controls.Add(cmbUrunKategori);
            panelControl3.Controls.Add(label3);
            panelControl3.Controls.Add(txtBarkod);
            panelControl3.Controls.Add(btnBarkod);
            panelControl3.Controls.Add(label4);
            panelControl3.Controls.Add(txtAlisFiyat);
            panelControl3.Controls.Add(label5);
            panelControl3.Controls.Add(txtSatisFiyat);
            panelControl3.Controls.Add(label6);
            panelControl3.Controls.Add(txtKdv);
            panelControl3.Controls.Add(chkTartim);
            panelControl3.Controls.Add(chkDokunmatik);
            panelControl3.Controls.Add(btnYeni);
            panelControl3.Controls.Add(btnKaydet);
            panelControl3.Dock = DockStyle.Right;
            panelControl3.Name = "panelControl3";
            panelControl3.Size = new Size(320, 400);
            panelControl3.TabIndex = 2;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(8, 14);
            label1.Name = "label1";
            label1.Size = new Size(90, 20);
            label1.TabIndex = 0;
            label1.Text = "Ürün Adı :";
            // 
            // txtUrunAd
            // 
            txtUrunAd.Location = new Point(110, 10);
            txtUrunAd.Name = "txtUrunAd";
            txtUrunAd.Size = new Size(195, 28);
            txtUrunAd.TabIndex = 1;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(8, 52);
            label2.Name = "label2";
            label2.Size = new Size(90, 20);
            label2.TabIndex = 2;
            label2.Text = "Kategori :";
            // 
            // cmbUrunKategori
            // 
            cmbUrunKategori.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbUrunKategori.Location = new Point(110, 48);
            cmbUrunKategori.Name = "cmbUrunKategori";
            cmbUrunKategori.Size = new Size(195, 24);
            cmbUrunKategori.TabIndex = 3;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(8, 90);
            label3.Name = "label3";
            label3.Size = new Size(90, 20);
            label3.TabIndex = 4;
            label3.Text = "Barkod :";
            // 
            // txtBarkod
            // 
            txtBarkod.Location = new Point(110, 86);
            txtBarkod.Name = "txtBarkod";
            txtBarkod.Size = new Size(120, 28);
            txtBarkod.TabIndex = 5;
            // 
            // btnBarkod
            // 
            btnBarkod.Location = new Point(235, 84);
            btnBarkod.Name = "btnBarkod";
            btnBarkod.Size = new Size(70, 32);
            btnBarkod.TabIndex = 6;
            btnBarkod.Text = "Oluştur";
            btnBarkod.Click += new EventHandler(btnBarkod_Click);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(8, 128);
            label4.Name = "label4";
            label4.Size = new Size(90, 20);
            label4.TabIndex = 7;
            label4.Text = "Alış Fiyat :";
            // 
            // txtAlisFiyat
            // 
            txtAlisFiyat.Location = new Point(110, 124);
            txtAlisFiyat.Name = "txtAlisFiyat";
            txtAlisFiyat.Size = new Size(195, 28);
            txtAlisFiyat.TabIndex = 8;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(8, 166);
            label5.Name = "label5";
            label5.Size = new Size(90, 20);
            label5.TabIndex = 9;
            label5.Text = "Satış Fiyat :";
            // 
            // txtSatisFiyat
            // 
            txtSatisFiyat.Location = new Point(110, 162);
            txtSatisFiyat.Name = "txtSatisFiyat";
            txtSatisFiyat.Size = new Size(195, 28);
            txtSatisFiyat.TabIndex = 10;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(8, 204);
            label6.Name = "label6";
            label6.Size = new Size(90, 20);
            label6.TabIndex = 11;
            label6.Text = "KDV % :";
            // 
            // txtKdv
            // 
            txtKdv.Location = new Point(110, 200);
            txtKdv.Name = "txtKdv";
            txtKdv.Size = new Size(195, 28);
            txtKdv.TabIndex = 12;
            // 
            // chkTartim
            // 
            chkTartim.Location = new Point(110, 238);
            chkTartim.Name = "chkTartim";
            chkTartim.Size = new Size(150, 24);
            chkTartim.TabIndex = 13;
            chkTartim.Text = "Tartılı Ürün";
            // 
            // chkDokunmatik
            // 
            chkDokunmatik.Location = new Point(110, 266);
            chkDokunmatik.Name = "chkDokunmatik";
            chkDokunmatik.Size = new Size(150, 24);
            chkDokunmatik.TabIndex = 14;
            chkDokunmatik.Text = "Dokunmatik";
            // 
            // btnYeni
            // 
            btnYeni.Location = new Point(110, 300);
            btnYeni.Name = "btnYeni";
            btnYeni.Size = new Size(90, 32);
            btnYeni.TabIndex = 15;
            btnYeni.Text = "Yeni";
            btnYeni.Click += new EventHandler(btnYeni_Click);
            // 
            // btnKaydet
            // 
            btnKaydet.Location = new Point(205, 300);
            btnKaydet.Name = "btnKaydet";
            btnKaydet.Size = new Size(100, 32);
            btnKaydet.TabIndex = 16;
            btnKaydet.Text = "Ekle";
            btnKaydet.Click += new EventHandler(btnKaydet_Click);
            // 
            // gridControl1
            // 
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.TabIndex = 0;
            // 
            // gridControl2
            // 
            gridControl2.Dock = DockStyle.Bottom;
            gridControl2.MainView = gridView2;
            gridControl2.Name = "gridControl2";
            gridControl2.Size = new Size(672, 170);
            gridControl2.TabIndex = 1;
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(gridControl3);
            tabPage2.Controls.Add(panelControl4);
            tabPage2.Name = "tabPage2";
            tabPage2.Text = "Kategoriler";
            // 
            // panelControl4
            // 
            panelControl4.Controls.Add(txtKategoriAd);
            panelControl4.Controls.Add(btnKategoriEkle);
            panelControl4.Controls.Add(btnKategoriGuncelle);
            panelControl4.Controls.Add(btnKategoriPasif);
            panelControl4.Controls.Add(btnKategoriAktif);
            panelControl4.Controls.Add(btnKategoriSil);
            panelControl4.Dock = DockStyle.Top;
            panelControl4.Name = "panelControl4";
            panelControl4.Size = new Size(992, 48);
            panelControl4.TabIndex = 1;
            // 
            // txtKategoriAd
            // 
            txtKategoriAd.Location = new Point(9, 10);
            txtKategoriAd.Name = "txtKategoriAd";
            txtKategoriAd.Size = new Size(200, 28);
            txtKategoriAd.TabIndex = 0;
            // 
            // btnKategoriEkle
            // 
            btnKategoriEkle.Location = new Point(215, 8);
            btnKategoriEkle.Name = "btnKategoriEkle";
            btnKategoriEkle.Size = new Size(90, 32);
            btnKategoriEkle.TabIndex = 1;
            btnKategoriEkle.Text = "Ekle";
            btnKategoriEkle.Click += new EventHandler(btnKategoriEkle_Click);
            // 
            // btnKategoriGuncelle
            // 
            btnKategoriGuncelle.Location = new Point(310, 8);
            btnKategoriGuncelle.Name = "btnKategoriGuncelle";
            btnKategoriGuncelle.Size = new Size(120, 32);
            btnKategoriGuncelle.TabIndex = 2;
            btnKategoriGuncelle.Text = "Adını Değiştir";
            btnKategoriGuncelle.Click += new EventHandler(btnKategoriGuncelle_Click);
            // 
            // btnKategoriPasif
            // 
            btnKategoriPasif.Location = new Point(435, 8);
            btnKategoriPasif.Name = "btnKategoriPasif";
            btnKategoriPasif.Size = new Size(90, 32);
            btnKategoriPasif.TabIndex = 3;
            btnKategoriPasif.Text = "Pasif Yap";
            btnKategoriPasif.Click += new EventHandler(btnKategoriPasif_Click);
            // 
            // btnKategoriAktif
            // 
            btnKategoriAktif.Location = new Point(530, 8);
            btnKategoriAktif.Name = "btnKategoriAktif";
            btnKategoriAktif.Size = new Size(90, 32);
            btnKategoriAktif.TabIndex = 4;
            btnKategoriAktif.Text = "Aktif Yap";
            btnKategoriAktif.Click += new EventHandler(btnKategoriAktif_Click);
            // 
            // btnKategoriSil
            // 
            btnKategoriSil.Location = new Point(625, 8);
            btnKategoriSil.Name = "btnKategoriSil";
            btnKategoriSil.Size = new Size(90, 32);
            btnKategoriSil.TabIndex = 5;
            btnKategoriSil.Text = "Sil";
            btnKategoriSil.Click += new EventHandler(btnKategoriSil_Click);
            // 
            // gridControl3
            // 
            gridControl3.Dock = DockStyle.Fill;
            gridControl3.MainView = gridView3;
            gridControl3.Name = "gridControl3";
            gridControl3.TabIndex = 0;
            // 
            // errorProvider1
            // 
            errorProvider1.ContainerControl = this;
            // 
            // frmBackUrunIslemleri
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1000, 640);
            Controls.Add(tabControl1);
            Name = "frmBackUrunIslemleri";
            Text = "Ürün İşlemleri";
            Load += new EventHandler(frmBackUrunIslemleri_Load);
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((ISupportInitialize)txtAra.Properties).EndInit();
            ((ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            panelControl2.PerformLayout();
            ((ISupportInitialize)txtYeniFiyat.Properties).EndInit();
            ((ISupportInitialize)txtYeniAlis.Properties).EndInit();
            ((ISupportInitialize)panelControl3).EndInit();
            panelControl3.ResumeLayout(false);
            panelControl3.PerformLayout();
            ((ISupportInitialize)txtUrunAd.Properties).EndInit();
            ((ISupportInitialize)txtBarkod.Properties).EndInit();
            ((ISupportInitialize)txtAlisFiyat.Properties).EndInit();
            ((ISupportInitialize)txtSatisFiyat.Properties).EndInit();
            ((ISupportInitialize)txtKdv.Properties).EndInit();
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridControl2).EndInit();
            tabPage2.ResumeLayout(false);
            ((ISupportInitialize)panelControl4).EndInit();
            panelControl4.ResumeLayout(false);
            panelControl4.PerformLayout();
            ((ISupportInitialize)txtKategoriAd.Properties).EndInit();
            ((ISupportInitialize)gridControl3).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)gridView2).EndInit();
            ((ISupportInitialize)gridView3).EndInit();
            ((ISupportInitialize)errorProvider1).EndInit();
            ResumeLayout(false);
        }
    }
}
