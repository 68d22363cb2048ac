using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalvaDex
{
    partial class frmSatis
    {
        private IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new Container();
            ribbonControl1 = new RibbonControl();
            ribbonPage1 = new RibbonPage();
            ribbonPageGroup1 = new RibbonPageGroup();
            ribbonPageGroup2 = new RibbonPageGroup();
            ribbonPageGroup3 = new RibbonPageGroup();
            barUretimEkle = new BarButtonItem();
            barUretimListesi = new BarButtonItem();
            barSayimEkle = new BarButtonItem();
            barSayimListesi = new BarButtonItem();
            barCariler = new BarButtonItem();
            barIadeListesi = new BarButtonItem();
            barSilinenFisler = new BarButtonItem();
            barSaticiBonus = new BarButtonItem();
            barCekmeceAc = new BarButtonItem();
            pnlUst = new PanelControl();
            lblBarkod = new Label();
            txtBarkod = new TextEdit();
            btnUrunEkle = new SimpleButton();
            lblCari = new Label();
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            pnlSag = new PanelControl();
            lblToplam = new Label();
            btnNakit = new SimpleButton();
            btnKart = new SimpleButton();
            btnHesaba = new SimpleButton();
            btnMiktar = new SimpleButton();
            btnFiyat = new SimpleButton();
            btnSatirSil = new SimpleButton();
            btnYuzdeIskonto = new SimpleButton();
            btnIade = new SimpleButton();
            btnBeklet = new SimpleButton();
            cmbBeklet = new ComboBox();
            btnBekletGeriAl = new SimpleButton();
            lblSatici = new Label();
            cmbSatici = new ComboBox();
            pnlDokunmatik = new PanelControl();
            pnlUrunler = new FlowLayoutPanel();
            pnlKategori = new FlowLayoutPanel();
            tmrGorevGoster = new Timer(components);
            backWorkerGorevGoster = new BackgroundWorker();
            backYedekAl = new BackgroundWorker();
            ((ISupportInitialize)ribbonControl1).BeginInit();
            ((ISupportInitialize)pnlUst).BeginInit();
            pnlUst.SuspendLayout();
            ((ISupportInitialize)txtBarkod.Properties).BeginInit();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)pnlSag).BeginInit();
            pnlSag.SuspendLayout();
            ((ISupportInitialize)pnlDokunmatik).BeginInit();
            pnlDokunmatik.SuspendLayout();
            SuspendLayout();
            // 
            // ribbonControl1
            // 
            ribbonControl1.Items.AddRange(new BarItem[] {
            barUretimEkle, barUretimListesi, barSayimEkle, barSayimListesi, barCariler,
            barIadeListesi, barSilinenFisler, barSaticiBonus, barCekmeceAc});
            ribbonControl1.MaxItemId = 10;
            ribbonControl1.Name = "ribbonControl1";
            ribbonControl1.Pages.AddRange(new RibbonPage[] { ribbonPage1 });
            ribbonControl1.ShowItemCaptionsInPageHeader = true;
            ribbonControl1.ToolbarLocation = RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // ribbonPage1
            // 
            ribbonPage1.Groups.AddRange(new RibbonPageGroup[] { ribbonPageGroup1, ribbonPageGroup2, ribbonPageGroup3 });
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "Satış";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.ItemLinks.Add(barUretimEkle);
            ribbonPageGroup1.ItemLinks.Add(barUretimListesi);
            ribbonPageGroup1.ItemLinks.Add(barSayimEkle);
            ribbonPageGroup1.ItemLinks.Add(barSayimListesi);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.Text = "Üretim / Sayım";
            // 
            // ribbonPageGroup2
            // 
            ribbonPageGroup2.ItemLinks.Add(barCariler);
            ribbonPageGroup2.ItemLinks.Add(barIadeListesi);
            ribbonPageGroup2.ItemLinks.Add(barSilinenFisler);
            ribbonPageGroup2.ItemLinks.Add(barSaticiBonus);
            ribbonPageGroup2.Name = "ribbonPageGroup2";
            ribbonPageGroup2.Text = "Listeler";
            // 
            // ribbonPageGroup3
            // 
            ribbonPageGroup3.ItemLinks.Add(barCekmeceAc);
            ribbonPageGroup3.Name = "ribbonPageGroup3";
            ribbonPageGroup3.Text = "Kasa";
            // 
            // barUretimEkle
            // 
            barUretimEkle.Caption = "Üretime Ekle";
            barUretimEkle.Id = 1;
            barUretimEkle.Name = "barUretimEkle";
            barUretimEkle.ItemClick += new ItemClickEventHandler(barUretimEkle_ItemClick);
            // 
            // barUretimListesi
            // 
            barUretimListesi.Caption = "Üretim Listesi";
            barUretimListesi.Id = 2;
            barUretimListesi.Name = "barUretimListesi";
            barUretimListesi.ItemClick += new ItemClickEventHandler(barUretimListesi_ItemClick);
            // 
            // barSayimEkle
            // 
            barSayimEkle.Caption = "Sayım Ekle";
            barSayimEkle.Id = 3;
            barSayimEkle.Name = "barSayimEkle";
            barSayimEkle.ItemClick += new ItemClickEventHandler(barSayimEkle_ItemClick);
            // 
            // barSayimListesi
            // 
            barSayimListesi.Caption = "Sayım Listesi";
            barSayimListesi.Id = 4;
            barSayimListesi.Name = "barSayimListesi";
            barSayimListesi.ItemClick += new ItemClickEventHandler(barSayimListesi_ItemClick);
            // 
            // barCariler
            // 
            barCariler.Caption = "Cariler";
            barCariler.Id = 5;
            barCariler.Name = "barCariler";
            barCariler.ItemClick += new ItemClickEventHandler(barCariler_ItemClick);
            // 
            // barIadeListesi
            // 
            barIadeListesi.Caption = "İade Listesi";
            barIadeListesi.Id = 6;
            barIadeListesi.Name = "barIadeListesi";
            barIadeListesi.ItemClick += new ItemClickEventHandler(barIadeListesi_ItemClick);
            // 
            // barSilinenFisler
            // 
            barSilinenFisler.Caption = "Silinen Fişler";
            barSilinenFisler.Id = 7;
            barSilinenFisler.Name = "barSilinenFisler";
            barSilinenFisler.ItemClick += new ItemClickEventHandler(barSilinenFisler_ItemClick);
            // 
            // barSaticiBonus
            // 
            barSaticiBonus.Caption = "Satıcı Bonus";
            barSaticiBonus.Id = 8;
            barSaticiBonus.Name = "barSaticiBonus";
            barSaticiBonus.ItemClick += new ItemClickEventHandler(barSaticiBonus_ItemClick);
            // 
            // barCekmeceAc
            // 
            barCekmeceAc.Caption = "Çekmece Aç";
            barCekmeceAc.Id = 9;
            barCekmeceAc.Name = "barCekmeceAc";
            barCekmeceAc.ItemClick += new ItemClickEventHandler(barCekmeceAc_ItemClick);
            // 
            // pnlUst
            // 
            pnlUst.Controls.Add(lblBarkod);
            pnlUst.Controls.Add(txtBarkod);
            pnlUst.Controls.Add(btnUrunEkle);
            pnlUst.Controls.Add(lblCari);
            pnlUst.Dock = DockStyle.Top;
            pnlUst.Name = "pnlUst";
            pnlUst.Size = new Size(1100, 50);
            pnlUst.TabIndex = 0;
            // 
            // lblBarkod
            // 
            lblBarkod.Location = new Point(10, 15);
            lblBarkod.Name = "lblBarkod";
            lblBarkod.Size = new Size(110, 23);
            lblBarkod.Text = "Barkod / Ürün :";
            // 
            // txtBarkod
            // 
            txtBarkod.Location = new Point(125, 10);
            txtBarkod.Name = "txtBarkod";
            txtBarkod.Size = new Size(400, 30);
            txtBarkod.TabIndex = 0;
            // 
            // btnUrunEkle
            // 
            btnUrunEkle.Location = new Point(535, 8);
            btnUrunEkle.Name = "btnUrunEkle";
            btnUrunEkle.Size = new Size(100, 34);
            btnUrunEkle.TabIndex = 1;
            btnUrunEkle.Text = "Ekle";
            btnUrunEkle.Click += new EventHandler(btnUrunEkle_Click);
            // 
            // lblCari
            // 
            lblCari.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 162);
            lblCari.Location = new Point(650, 12);
            lblCari.Name = "lblCari";
            lblCari.Size = new Size(420, 28);
            lblCari.Text = "Perakende";
            // 
            // gridControl1
            // 
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.TabIndex = 1;
            // 
            // pnlSag
            // 
            pnlSag.Controls.Add(lblToplam);
            pnlSag.Controls.Add(btnNakit);
            pnlSag.Controls.Add(btnKart);
            pnlSag.Controls.Add(btnHesaba);
            pnlSag.Controls.Add(btnMiktar);
            pnlSag.Controls.Add(btnFiyat);
            pnlSag.Controls.Add(btnSatirSil);
            pnlSag.Controls.Add(btnYuzdeIskonto);
            pnlSag.Controls.Add(btnIade);
            pnlSag.Controls.Add(btnBeklet);
            pnlSag.Controls.Add(cmbBeklet);
            pnlSag.Controls.Add(btnBekletGeriAl);
            pnlSag.Controls.Add(lblSatici);
            pnlSag.Controls.Add(cmbSatici);
            pnlSag.Dock = DockStyle.Right;
            pnlSag.Name = "pnlSag";
            pnlSag.Size = new Size(300, 600);
            pnlSag.TabIndex = 2;
            // 
            // lblToplam
            // 
            lblToplam.Font = new Font("Segoe UI", 20F, FontStyle.Bold, GraphicsUnit.Point, 162);
            lblToplam.Location = new Point(10, 8);
            lblToplam.Name = "lblToplam";
            lblToplam.Size = new Size(280, 44);
            lblToplam.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnNakit
            // 
            btnNakit.Location = new Point(10, 60);
            btnNakit.Name = "btnNakit";
            btnNakit.Size = new Size(135, 50);
            btnNakit.TabIndex = 0;
            btnNakit.Text = "Nakit";
            btnNakit.Click += new EventHandler(btnNakit_Click);
            // 
            // btnKart
            // 
            btnKart.Location = new Point(155, 60);
            btnKart.Name = "btnKart";
            btnKart.Size = new Size(135, 50);
            btnKart.TabIndex = 1;
            btnKart.Text = "Kredi Kartı";
            btnKart.Click += new EventHandler(btnKart_Click);
            // 
            // btnHesaba
            // 
            btnHesaba.Location = new Point(10, 116);
            btnHesaba.Name = "btnHesaba";
            btnHesaba.Size = new Size(135, 40);
            btnHesaba.TabIndex = 2;
            btnHesaba.Text = "Hesaba";
            btnHesaba.Click += new EventHandler(btnHesaba_Click);
            // 
            // btnMiktar
            // 
            btnMiktar.Location = new Point(10, 162);
            btnMiktar.Name = "btnMiktar";
            btnMiktar.Size = new Size(135, 40);
            btnMiktar.TabIndex = 3;
            btnMiktar.Text = "Miktar";
            btnMiktar.Click += new EventHandler(btnMiktar_Click);
            // 
            // btnFiyat
            // 
            btnFiyat.Location = new Point(155, 162);
            btnFiyat.Name = "btnFiyat";
            btnFiyat.Size = new Size(135, 40);
            btnFiyat.TabIndex = 4;
            btnFiyat.Text = "Fiyat";
            btnFiyat.Click += new EventHandler(btnFiyat_Click);
            // 
            // btnSatirSil
            // 
            btnSatirSil.Location = new Point(10, 208);
            btnSatirSil.Name = "btnSatirSil";
            btnSatirSil.Size = new Size(135, 40);
            btnSatirSil.TabIndex = 5;
            btnSatirSil.Text = "Satır Sil";
            btnSatirSil.Click += new EventHandler(btnSatirSil_Click);
            // 
            // btnYuzdeIskonto
            // 
            btnYuzdeIskonto.Location = new Point(155, 208);
            btnYuzdeIskonto.Name = "btnYuzdeIskonto";
            btnYuzdeIskonto.Size = new Size(135, 40);
            btnYuzdeIskonto.TabIndex = 6;
            btnYuzdeIskonto.Text = "% İskonto";
            btnYuzdeIskonto.Click += new EventHandler(btnYuzdeIskonto_Click);
            // 
            // btnIade
            // 
            btnIade.Location = new Point(155, 116);
            btnIade.Name = "btnIade";
            btnIade.Size = new Size(135, 40);
            btnIade.TabIndex = 7;
            btnIade.Text = "İade";
            btnIade.Click += new EventHandler(btnIade_Click);
            // 
            // btnBeklet
            // 
            btnBeklet.Location = new Point(10, 264);
            btnBeklet.Name = "btnBeklet";
            btnBeklet.Size = new Size(280, 40);
            btnBeklet.TabIndex = 8;
            btnBeklet.Text = "Beklet";
            btnBeklet.Click += new EventHandler(btnBeklet_Click);
            // 
            // cmbBeklet
            // 
            cmbBeklet.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbBeklet.Location = new Point(10, 312);
            cmbBeklet.Name = "cmbBeklet";
            cmbBeklet.Size = new Size(280, 28);
            cmbBeklet.TabIndex = 9;
            // 
            // btnBekletGeriAl
            // 
            btnBekletGeriAl.Location = new Point(10, 346);
            btnBekletGeriAl.Name = "btnBekletGeriAl";
            btnBekletGeriAl.Size = new Size(280, 40);
            btnBekletGeriAl.TabIndex = 10;
            btnBekletGeriAl.Text = "Bekleyen Satışı Al";
            btnBekletGeriAl.Click += new EventHandler(btnBekletGeriAl_Click);
            // 
            // lblSatici
            // 
            lblSatici.Location = new Point(10, 402);
            lblSatici.Name = "lblSatici";
            lblSatici.Size = new Size(70, 23);
            lblSatici.Text = "Satıcı :";
            // 
            // cmbSatici
            // 
            cmbSatici.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSatici.Location = new Point(85, 398);
            cmbSatici.Name = "cmbSatici";
            cmbSatici.Size = new Size(205, 28);
            cmbSatici.TabIndex = 11;
            // 
            // pnlDokunmatik
            // 
            pnlDokunmatik.Controls.Add(pnlUrunler);
            pnlDokunmatik.Controls.Add(pnlKategori);
            pnlDokunmatik.Dock = DockStyle.Bottom;
            pnlDokunmatik.Name = "pnlDokunmatik";
            pnlDokunmatik.Size = new Size(800, 220);
            pnlDokunmatik.TabIndex = 3;
            pnlDokunmatik.Visible = false;
            // 
            // pnlUrunler
            // 
            pnlUrunler.AutoScroll = true;
            pnlUrunler.Dock = DockStyle.Fill;
            pnlUrunler.Name = "pnlUrunler";
            // 
            // pnlKategori
            // 
            pnlKategori.AutoScroll = true;
            pnlKategori.Dock = DockStyle.Top;
            pnlKategori.Name = "pnlKategori";
            pnlKategori.Size = new Size(800, 60);
            // 
            // tmrGorevGoster
            // 
            tmrGorevGoster.Enabled = true;
            tmrGorevGoster.Interval = 600000;
            tmrGorevGoster.Tick += new EventHandler(tmrGorevGoster_Tick);
            // 
            // backWorkerGorevGoster
            // 
            backWorkerGorevGoster.DoWork += new DoWorkEventHandler(backWorkerGorevGoster_DoWork);
            // 
            // backYedekAl
            // 
            backYedekAl.DoWork += new DoWorkEventHandler(backYedekAl_DoWork);
            // 
            // frmSatis
            // 
            AcceptButton = btnUrunEkle;
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1100, 800);
            Controls.Add(gridControl1);
            Controls.Add(pnlDokunmatik);
            Controls.Add(pnlSag);
            Controls.Add(pnlUst);
            Controls.Add(ribbonControl1);
            Name = "frmSatis";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Satış";
            WindowState = FormWindowState.Maximized;
            Load += new EventHandler(frmSatis_Load);
            ((ISupportInitialize)ribbonControl1).EndInit();
            ((ISupportInitialize)pnlUst).EndInit();
            pnlUst.ResumeLayout(false);
            ((ISupportInitialize)txtBarkod.Properties).EndInit();
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)pnlSag).EndInit();
            pnlSag.ResumeLayout(false);
            ((ISupportInitialize)pnlDokunmatik).EndInit();
            pnlDokunmatik.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private RibbonControl ribbonControl1;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private RibbonPageGroup ribbonPageGroup2;
        private RibbonPageGroup ribbonPageGroup3;
        public BarButtonItem barUretimEkle;
        public BarButtonItem barUretimListesi;
        public BarButtonItem barSayimEkle;
        public BarButtonItem barSayimListesi;
        public BarButtonItem barCariler;
        public BarButtonItem barIadeListesi;
        public BarButtonItem barSilinenFisler;
        public BarButtonItem barSaticiBonus;
        public BarButtonItem barCekmeceAc;
        private PanelControl pnlUst;
        private Label lblBarkod;
        public TextEdit txtBarkod;
        public SimpleButton btnUrunEkle;
        public Label lblCari;
        public GridControl gridControl1;
        public GridView gridView1;
        private PanelControl pnlSag;
        public Label lblToplam;
        public SimpleButton btnNakit;
        public SimpleButton btnKart;
        public SimpleButton btnHesaba;
        public SimpleButton btnMiktar;
        public SimpleButton btnFiyat;
        public SimpleButton btnSatirSil;
        public SimpleButton btnYuzdeIskonto;
        public SimpleButton btnIade;
        public SimpleButton btnBeklet;
        public ComboBox cmbBeklet;
        public SimpleButton btnBekletGeriAl;
        private Label lblSatici;
        public ComboBox cmbSatici;
        private PanelControl pnlDokunmatik;
        public FlowLayoutPanel pnlUrunler;
        public FlowLayoutPanel pnlKategori;
        private Timer tmrGorevGoster;
        private BackgroundWorker backWorkerGorevGoster;
        private BackgroundWorker backYedekAl;
    }
}
