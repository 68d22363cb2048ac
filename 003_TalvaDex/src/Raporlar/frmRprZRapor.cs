/*
 * Builds the Z report once on Load, after a ZRaporu permission check, from the range and user
 * given to the constructor. RaporGetir turns the Lib.ZRapor summary into one RprZRapor, keeps it
 * in Rapor for printing, and shows its figures as label/value pairs in the left grid and its
 * product sales in the right grid. Printing sends whatever Rapor holds at the time of the click.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalvaDex.Raporlar
{
    /// <summary>
    /// The end-of-day (Z) report from Bilgi.ZRapor, held as RprZRapor (Rapor) and shown one figure
    /// a row, with the product sales of the range below. RaporTarihli says the range applies;
    /// KullaniciId is the user, 0 for all. Nereden tells where it was opened from ("Back" is the
    /// back office).
    /// </summary>
    public class frmRprZRapor : Form
    {
        public GridControl gridControl1;
        public GridView gridView1;
        public GridControl gridControl2;
        public GridView gridView2;
        public SimpleButton btnYazdir;

        /// <summary>
        /// Starts as an empty list and is replaced only when a report is built, so Yazdır before a
        /// successful build passes an empty list.
        /// </summary>
        public List<Lib.RprZRapor> Rapor = new List<Lib.RprZRapor>();
        private bool RaporTarihli;
        private DateTime BasTarih;
        private DateTime BitTarih;
        private int KullaniciId = 0;
        Lib.LibdbHelper db = new Lib.LibdbHelper();
        private IContainer components = null;

        /// <summary>
        /// The values are stored before InitializeComponent and read only on Load, so they fix the
        /// report for the form's lifetime; no control on the form changes them.
        /// </summary>
        public frmRprZRapor(bool _RaporTarihli, DateTime _BasTarih, DateTime _BitTarih, string _Nereden, int _KullaniciId)
        {
            RaporTarihli = _RaporTarihli;
            BasTarih = _BasTarih;
            BitTarih = _BitTarih;
            KullaniciId = _KullaniciId;
            InitializeComponent();
        }

        public void RaporGetir()
        {
            Lib.ZRapor z = Lib.Bilgi.ZRapor(db.con(), RaporTarihli, BasTarih, BitTarih, KullaniciId);
            // On a null summary the user is warned and both grids and Rapor are left as they were,
            // which on Load means empty.
            if (z == null)
            {
                Msj.UyariGoster("İşlem Başarısız");
                return;
            }
            // BasTarih and BitTarih come from the constructor, not from the summary, and the
            // company name from Lib.Ayar. UrunSatislar is queried with the same range and user as
            // given, whatever RaporTarihli says, and without day-start or day-end rounding.
            Lib.RprZRapor r = new Lib.RprZRapor()
            {
                Firma = Lib.Ayar.FirmaAdi,
                BasTarih = BasTarih,
                BitTarih = BitTarih,
                PerakendeSatisAdet = z.ToplamPerakendeSatisAdet,
                PerakendeSatisTl = z.ToplamPerakendeSatisTutar,
                PerakendeMaliyet = z.PerakendeSatisMaliyet,
                PerakendeKar = z.PerakendeKar,
                PerakendeNakit = z.PerakendeNakitOdeme,
                PerakendeKK = z.PerakendeKrediKartiOdeme,
                PerakendeBonus = z.PerakendeBonusOdeme,
                PerakendeIskonto = z.PerakendeIskonto,
                CariSatisAdet = z.ToplamCariSatisAdet,
                CariSatisTl = z.ToplamCariSatisTutar,
                CariMaliyet = z.CariSatisMaliyet,
                CariKar = z.CariKar,
                CariNakit = z.CariNakitOdeme,
                CariKK = z.CariKrediKartiOdeme,
                CariIskonto = z.CariIskonto,
                ToplamNakit = z.NakitToplam,
                ToplamKK = z.KKToplam,
                Masraf = z.Masraf,
                Iade = z.IadeToplam,
                CariOdeme = z.CariOdeme,
                Kasa = z.Kasa,
                UrunSatislar = Lib.Liste.UrunSatisGroup(db.con(), BasTarih, BitTarih, KullaniciId)
            };
            // A one-element list, the shape Yazdir.ZRapor takes.
            Rapor = new List<Lib.RprZRapor>() { r };

            // Twenty-one rows in fixed order; each pair's Key and Value become the grid's columns,
            // and the two counts (Adet) appear as decimals beside the amounts.
            gridControl1.DataSource = new List<KeyValuePair<string, decimal>>()
            {
                new KeyValuePair<string, decimal>("Perakende Satış Adet", r.PerakendeSatisAdet),
                new KeyValuePair<string, decimal>("Perakende Satış", r.PerakendeSatisTl),
                new KeyValuePair<string, decimal>("Perakende Maliyet", r.PerakendeMaliyet),
                new KeyValuePair<string, decimal>("Perakende Kâr", r.PerakendeKar),
                new KeyValuePair<string, decimal>("Perakende Nakit", r.PerakendeNakit),
                new KeyValuePair<string, decimal>("Perakende Kredi Kartı", r.PerakendeKK),
                new KeyValuePair<string, decimal>("Perakende Bonus", r.PerakendeBonus),
                new KeyValuePair<string, decimal>("Perakende İskonto", r.PerakendeIskonto),
                new KeyValuePair<string, decimal>("Cari Satış Adet", r.CariSatisAdet),
                new KeyValuePair<string, decimal>("Cari Satış", r.CariSatisTl),
                new KeyValuePair<string, decimal>("Cari Maliyet", r.CariMaliyet),
                new KeyValuePair<string, decimal>("Cari Kâr", r.CariKar),
                new KeyValuePair<string, decimal>("Cari Nakit", r.CariNakit),
                new KeyValuePair<string, decimal>("Cari Kredi Kartı", r.CariKK),
                new KeyValuePair<string, decimal>("Cari İskonto", r.CariIskonto),
                new KeyValuePair<string, decimal>("Toplam Nakit", r.ToplamNakit),
                new KeyValuePair<string, decimal>("Toplam Kredi Kartı", r.ToplamKK),
                new KeyValuePair<string, decimal>("Masraf", r.Masraf),
                new KeyValuePair<string, decimal>("İade", r.Iade),
                new KeyValuePair<string, decimal>("Cari Ödeme", r.CariOdeme),
                new KeyValuePair<string, decimal>("Kasa", r.Kasa)
            };
            gridControl2.DataSource = r.UrunSatislar;
        }

        private void frmRprZRapor_Load(object sender, EventArgs e)
        {
            // Without the ZRaporu right the form closes from its own Load and returns, so no
            // report query runs.
            if (Lib.Yetki.ZRaporu == false)
            {
                Msj.UyariGoster("Bu İşlem İçin Yetkiniz Yoktur!");
                Close();
                return;
            }
            RaporGetir();
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            // Prints Rapor as it stands; nothing is queried again here.
            Yazdir.ZRapor(Rapor);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls dock in reverse of their add order: the print button takes the bottom strip
        /// first, gridControl1 (the figures) a 320-pixel column on the left, and gridControl2
        /// (product sales) the rest.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            gridControl2 = new GridControl();
            gridView2 = new GridView();
            btnYazdir = new SimpleButton();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)gridControl2).BeginInit();
            ((ISupportInitialize)gridView2).BeginInit();
            SuspendLayout();
            // 
            // gridControl1
            // 
            gridControl1.Dock = DockStyle.Left;
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new Size(320, 560);
            gridControl1.TabIndex = 0;
            // 
            // gridControl2
            // 
            gridControl2.Dock = DockStyle.Fill;
            gridControl2.MainView = gridView2;
            gridControl2.Name = "gridControl2";
            gridControl2.TabIndex = 1;
            // 
            // btnYazdir
            // 
            btnYazdir.Dock = DockStyle.Bottom;
            btnYazdir.Name = "btnYazdir";
            btnYazdir.Size = new Size(900, 40);
            btnYazdir.TabIndex = 2;
            btnYazdir.Text = "Yazdır";
            btnYazdir.Click += new EventHandler(btnYazdir_Click);
            // 
            // frmRprZRapor
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(900, 560);
            Controls.Add(gridControl2);
            Controls.Add(gridControl1);
            Controls.Add(btnYazdir);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmRprZRapor";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Z Raporu";
            Load += new EventHandler(frmRprZRapor_Load);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)gridControl2).EndInit();
            ((ISupportInitialize)gridView2).EndInit();
            ResumeLayout(false);
        }
    }
}
