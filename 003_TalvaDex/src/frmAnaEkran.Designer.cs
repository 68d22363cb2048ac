namespace TalvaDex
{
    partial class frmAnaEkran
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAnaEkran));
            this.backgroundWorkerSunucu = new System.ComponentModel.BackgroundWorker();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barCariIslemleri = new DevExpress.XtraBars.BarButtonItem();
            this.barUrunIslemleri = new DevExpress.XtraBars.BarButtonItem();
            this.barTeklifIslemleri = new DevExpress.XtraBars.BarButtonItem();
            this.barFaturaIslemleri = new DevExpress.XtraBars.BarButtonItem();
            this.barKullaniciIslemleri = new DevExpress.XtraBars.BarButtonItem();
            this.barAyarlar = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.timerSunucu = new System.Windows.Forms.Timer(this.components);
            this.barLargeButtonItem2 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barSatisFisleri = new DevExpress.XtraBars.BarButtonItem();
            this.barStokKalanlari = new DevExpress.XtraBars.BarButtonItem();
            this.btnSatisFisleri = new DevExpress.XtraBars.BarButtonItem();
            this.BarSatisFis = new DevExpress.XtraBars.BarButtonItem();
            this.barUrunSatislari = new DevExpress.XtraBars.BarButtonItem();
            this.barZRaporu = new DevExpress.XtraBars.BarButtonItem();
            this.barMinimalRapor = new DevExpress.XtraBars.BarButtonItem();
            this.barCariyeSiparis = new DevExpress.XtraBars.BarButtonItem();
            this.ribonRaporlar = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.backWorkerSunucuGonder = new System.ComponentModel.BackgroundWorker();
            this.barAnaSayfa = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barAnaSayfa);
            this.ribbonPageGroup2.ItemLinks.Add(this.barCariIslemleri);
            this.ribbonPageGroup2.ItemLinks.Add(this.barUrunIslemleri);
            this.ribbonPageGroup2.ItemLinks.Add(this.barTeklifIslemleri);
            this.ribbonPageGroup2.ItemLinks.Add(this.barFaturaIslemleri);
            this.ribbonPageGroup2.ItemLinks.Add(this.barKullaniciIslemleri);
            this.ribbonPageGroup2.ItemLinks.Add(this.barAyarlar);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "VelroZo";
            // 
            // barCariIslemleri
            // 
            this.barCariIslemleri.Caption = "Cari İşlemleri";
            this.barCariIslemleri.Id = 2;
            this.barCariIslemleri.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barCariIslemleri.LargeGlyph")));
            this.barCariIslemleri.Name = "barCariIslemleri";
            this.barCariIslemleri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCariIslemleri_ItemClick);
            // 
            // barUrunIslemleri
            // 
            this.barUrunIslemleri.Caption = "Ürün İşlemleri";
            this.barUrunIslemleri.Id = 3;
            this.barUrunIslemleri.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barUrunIslemleri.LargeGlyph")));
            this.barUrunIslemleri.Name = "barUrunIslemleri";
            this.barUrunIslemleri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barUrunIslemleri_ItemClick);
            // 
            // barTeklifIslemleri
            // 
            this.barTeklifIslemleri.Caption = "Teklif İşlemleri";
            this.barTeklifIslemleri.Id = 8;
            this.barTeklifIslemleri.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barTeklifIslemleri.LargeGlyph")));
            this.barTeklifIslemleri.Name = "barTeklifIslemleri";
            this.barTeklifIslemleri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTeklifIslemleri_ItemClick);
            // 
            // barFaturaIslemleri
            // 
            this.barFaturaIslemleri.Caption = "Fatura İşlemleri";
            this.barFaturaIslemleri.Id = 7;
            this.barFaturaIslemleri.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barFaturaIslemleri.LargeGlyph")));
            this.barFaturaIslemleri.Name = "barFaturaIslemleri";
            this.barFaturaIslemleri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barFaturaIslemleri_ItemClick);
            // 
            // barKullaniciIslemleri
            // 
            this.barKullaniciIslemleri.Caption = "Kullanıcı İşlemleri";
            this.barKullaniciIslemleri.Id = 4;
            this.barKullaniciIslemleri.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barKullaniciIslemleri.LargeGlyph")));
            this.barKullaniciIslemleri.Name = "barKullaniciIslemleri";
            this.barKullaniciIslemleri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barKullaniciIslemleri_ItemClick);
            // 
            // barAyarlar
            // 
            this.barAyarlar.Caption = "Ayarlar";
            this.barAyarlar.Id = 5;
            this.barAyarlar.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barAyarlar.LargeGlyph")));
            this.barAyarlar.Name = "barAyarlar";
            this.barAyarlar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAyarlar_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2});
            this.ribbonPage1.Image = ((System.Drawing.Image)(resources.GetObject("ribbonPage1.Image")));
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "İşlemler";
            // 
            // timerSunucu
            // 
            this.timerSunucu.Interval = 1800000;
            // 
            // barLargeButtonItem2
            // 
            this.barLargeButtonItem2.Caption = "Ürün İşlemleri";
            this.barLargeButtonItem2.Id = 1;
            this.barLargeButtonItem2.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem2.LargeGlyph")));
            this.barLargeButtonItem2.Name = "barLargeButtonItem2";
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.Caption = "Cari İşlemleri";
            this.barLargeButtonItem1.Id = 0;
            this.barLargeButtonItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem1.LargeGlyph")));
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 764);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1533, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 764);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 764);
            this.barDockControlBottom.Size = new System.Drawing.Size(1533, 0);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1533, 0);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLargeButtonItem1,
            this.barLargeButtonItem2});
            this.barManager1.MaxItemId = 2;
            // 
            // xtraTabbedMdiManager1
            // 
            this.xtraTabbedMdiManager1.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InActiveTabPageHeader;
            this.xtraTabbedMdiManager1.MdiParent = this;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.barCariIslemleri,
            this.barUrunIslemleri,
            this.barKullaniciIslemleri,
            this.barAyarlar,
            this.barFaturaIslemleri,
            this.barSatisFisleri,
            this.barStokKalanlari,
            this.btnSatisFisleri,
            this.BarSatisFis,
            this.barUrunSatislari,
            this.barZRaporu,
            this.barMinimalRapor,
            this.barCariyeSiparis,
            this.barTeklifIslemleri,
            this.barAnaSayfa});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 10;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribonRaporlar});
            this.ribbonControl1.ShowItemCaptionsInPageHeader = true;
            this.ribbonControl1.Size = new System.Drawing.Size(1533, 153);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // barSatisFisleri
            // 
            this.barSatisFisleri.Caption = "Satış f";
            this.barSatisFisleri.Id = 17;
            this.barSatisFisleri.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barSatisFisleri.LargeGlyph")));
            this.barSatisFisleri.Name = "barSatisFisleri";
            // 
            // barStokKalanlari
            // 
            this.barStokKalanlari.Caption = "Stok Kalanları";
            this.barStokKalanlari.Id = 1;
            this.barStokKalanlari.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barStokKalanlari.LargeGlyph")));
            this.barStokKalanlari.Name = "barStokKalanlari";
            this.barStokKalanlari.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barStokKalanlari_ItemClick);
            // 
            // btnSatisFisleri
            // 
            this.btnSatisFisleri.Caption = "SatısFisleri";
            this.btnSatisFisleri.Id = 2;
            this.btnSatisFisleri.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSatisFisleri.LargeGlyph")));
            this.btnSatisFisleri.Name = "btnSatisFisleri";
            // 
            // BarSatisFis
            // 
            this.BarSatisFis.Caption = "Satış Fişleri";
            this.BarSatisFis.Id = 3;
            this.BarSatisFis.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("BarSatisFis.LargeGlyph")));
            this.BarSatisFis.Name = "BarSatisFis";
            this.BarSatisFis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarSatisFis_ItemClick);
            // 
            // barUrunSatislari
            // 
            this.barUrunSatislari.Caption = "Ürün Satışları";
            this.barUrunSatislari.Id = 4;
            this.barUrunSatislari.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barUrunSatislari.LargeGlyph")));
            this.barUrunSatislari.Name = "barUrunSatislari";
            this.barUrunSatislari.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barUrunSatislari_ItemClick);
            // 
            // barZRaporu
            // 
            this.barZRaporu.Caption = "Z Raporu";
            this.barZRaporu.Id = 5;
            this.barZRaporu.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barZRaporu.LargeGlyph")));
            this.barZRaporu.Name = "barZRaporu";
            this.barZRaporu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barZRaporu_ItemClick);
            // 
            // barMinimalRapor
            // 
            this.barMinimalRapor.Caption = "Minimal Rapor";
            this.barMinimalRapor.Id = 6;
            this.barMinimalRapor.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barMinimalRapor.LargeGlyph")));
            this.barMinimalRapor.Name = "barMinimalRapor";
            this.barMinimalRapor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMinimalRapor_ItemClick);
            // 
            // barCariyeSiparis
            // 
            this.barCariyeSiparis.Caption = "Cariye Sipariş";
            this.barCariyeSiparis.Id = 7;
            this.barCariyeSiparis.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barCariyeSiparis.LargeGlyph")));
            this.barCariyeSiparis.Name = "barCariyeSiparis";
            this.barCariyeSiparis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCariyeSiparis_ItemClick);
            // 
            // ribonRaporlar
            // 
            this.ribonRaporlar.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup5});
            this.ribonRaporlar.Image = ((System.Drawing.Image)(resources.GetObject("ribonRaporlar.Image")));
            this.ribonRaporlar.Name = "ribonRaporlar";
            this.ribonRaporlar.Text = "Raporlar";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.barZRaporu);
            this.ribbonPageGroup5.ItemLinks.Add(this.BarSatisFis);
            this.ribbonPageGroup5.ItemLinks.Add(this.barStokKalanlari);
            this.ribbonPageGroup5.ItemLinks.Add(this.barUrunSatislari);
            this.ribbonPageGroup5.ItemLinks.Add(this.barMinimalRapor);
            this.ribbonPageGroup5.ItemLinks.Add(this.barCariyeSiparis);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "Raporlar";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.Glyph = ((System.Drawing.Image)(resources.GetObject("ribbonPageGroup1.Glyph")));
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Cari İşlemleri";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "ribbonPageGroup3";
            // 
            // timer1
            // 
            this.timer1.Interval = 1800000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // backWorkerSunucuGonder
            // 
            this.backWorkerSunucuGonder.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backWorkerSunucuGonder_DoWork);
            // 
            // barAnaSayfa
            // 
            this.barAnaSayfa.Caption = "Ana Sayfa";
            this.barAnaSayfa.Id = 9;
            this.barAnaSayfa.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barAnaSayfa.LargeGlyph")));
            this.barAnaSayfa.Name = "barAnaSayfa";
            this.barAnaSayfa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAnaSayfa_ItemClick);
            // 
            // frmAnaEkran
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1533, 764);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "frmAnaEkran";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VelroZo";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAnaEkran_FormClosed);
            this.Load += new System.EventHandler(this.frmAnaEkran_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.BackgroundWorker backgroundWorkerSunucu;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem barCariIslemleri;
        private DevExpress.XtraBars.BarButtonItem barUrunIslemleri;
        private DevExpress.XtraBars.BarButtonItem barKullaniciIslemleri;
        private DevExpress.XtraBars.BarButtonItem barFaturaIslemleri;
        private DevExpress.XtraBars.BarButtonItem barAyarlar;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private System.Windows.Forms.Timer timerSunucu;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem2;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribonRaporlar;
        private DevExpress.XtraBars.BarButtonItem barSatisFisleri;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem barStokKalanlari;
        private DevExpress.XtraBars.BarButtonItem btnSatisFisleri;
        private DevExpress.XtraBars.BarButtonItem BarSatisFis;
        private DevExpress.XtraBars.BarButtonItem barUrunSatislari;
        private DevExpress.XtraBars.BarButtonItem barZRaporu;
        private DevExpress.XtraBars.BarButtonItem barMinimalRapor;
        private DevExpress.XtraBars.BarButtonItem barCariyeSiparis;
        private DevExpress.XtraBars.BarButtonItem barTeklifIslemleri;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.BackgroundWorker backWorkerSunucuGonder;
        private DevExpress.XtraBars.BarButtonItem barAnaSayfa;
    }
}
