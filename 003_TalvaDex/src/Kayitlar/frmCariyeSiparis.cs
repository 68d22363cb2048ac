/*
 * Keeps a supplier order as a list in memory and prints it: Load fills the account picker and
 * replaces Siparisler with the products under their minimum, the add and remove buttons change
 * that same list, and ListeGoster rebinds the grid after each change. Printing hands the list as
 * it stands to Yazdir.Siparis.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TalvaDex.Kayitlar
{
    /// <summary>
    /// An order to a supplier account: it starts from the products under their minimum with the
    /// quantity to order (frUrun.Siparis); products found by barcode or name are added, or their
    /// quantity changed, and rows can be taken out. Siparisler is the order as it stands. Nereden
    /// tells where it was opened from ("Back" is the back office).
    /// </summary>
    public class frmCariyeSiparis : Form
    {
        public PanelControl panelControl1;
        public Label lblCari;
        public ComboBox cmbCari;
        public Label lblUrun;
        public TextEdit txtUrun;
        public Label lblMiktar;
        public TextEdit txtMiktar;
        public SimpleButton btnEkle;
        public SimpleButton btnCikar;
        public SimpleButton btnYazdir;
        public GridControl gridControl1;
        public GridView gridView1;

        public List<Lib.frUrun> Siparisler = new List<Lib.frUrun>();
        Lib.LibdbHelper db = new Lib.LibdbHelper();
        private IContainer components = null;

        public frmCariyeSiparis(string _Nereden)
        {
            InitializeComponent();
        }

        private void ListeGoster()
        {
            // A List raises no change events, so the grid is cleared and then bound again to make
            // it read the list afresh.
            gridControl1.DataSource = null;
            gridControl1.DataSource = Siparisler;
        }

        private void frmCariyeSiparis_Load(object sender, EventArgs e)
        {
            Lib.Doldur.Combo(db.con(), cmbCari, Lib.DoldurTipi.CariSeciniz);
            Siparisler = Lib.Liste.UrunlerMinimal(db.con());
            ListeGoster();
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            if (!Lib.Genel.DecimalKontrol(txtMiktar.Text.Trim()))
            {
                Msj.UyariGoster("Lütfen Miktar Giriniz");
                return;
            }
            Lib.frUrun Urun = Lib.Bilgi.UrunBul(db.con(), 0, txtUrun.Text.Trim(), txtUrun.Text.Trim());
            // A product that is not found and one that is inactive get the same warning.
            if (Urun == null || !Urun.Aktif)
            {
                Msj.UyariGoster("Ürün Bulunamadı");
                return;
            }
            // A product already in the order keeps its row; only its quantity changes.
            Lib.frUrun Satir = Siparisler.FirstOrDefault(u => u.Id == Urun.Id);
            if (Satir == null)
            {
                Satir = Urun;
                Siparisler.Add(Satir);
            }
            // The quantity replaces the row's value: a row at 5 entered again with 3 ends at 3,
            // not 8.
            Satir.Siparis = Convert.ToDecimal(txtMiktar.Text.Trim());
            ListeGoster();
        }

        private void btnCikar_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row has focus, as in an empty grid.
            if (gridView1.FocusedRowHandle < 0)
            {
                Msj.UyariGoster("Lütfen Ürün Seçiniz");
                return;
            }
            // The row handle serves as the list index, which holds only while the view is neither
            // sorted nor filtered.
            Siparisler.RemoveAt(gridView1.FocusedRowHandle);
            ListeGoster();
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            Yazdir.Siparis(Siparisler);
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
        /// The grid is added before the top-docked panel, so the panel takes the top strip and the
        /// grid fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            panelControl1 = new PanelControl();
            lblCari = new Label();
            cmbCari = new ComboBox();
            lblUrun = new Label();
            txtUrun = new TextEdit();
            lblMiktar = new Label();
            txtMiktar = new TextEdit();
            btnEkle = new SimpleButton();
            btnCikar = new SimpleButton();
            btnYazdir = new SimpleButton();
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)txtUrun.Properties).BeginInit();
            ((ISupportInitialize)txtMiktar.Properties).BeginInit();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Appearance.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
            panelControl1.Appearance.Options.UseFont = true;
            panelControl1.Controls.Add(lblCari);
            panelControl1.Controls.Add(cmbCari);
            panelControl1.Controls.Add(lblUrun);
            panelControl1.Controls.Add(txtUrun);
            panelControl1.Controls.Add(lblMiktar);
            panelControl1.Controls.Add(txtMiktar);
            panelControl1.Controls.Add(btnEkle);
            panelControl1.Controls.Add(btnCikar);
            panelControl1.Controls.Add(btnYazdir);
            panelControl1.Dock = DockStyle.Top;
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(900, 48);
            panelControl1.TabIndex = 0;
            // 
            // lblCari
            // 
            lblCari.Location = new Point(9, 14);
            lblCari.Name = "lblCari";
            lblCari.Size = new Size(45, 23);
            lblCari.Text = "Cari :";
            // 
            // cmbCari
            // 
            cmbCari.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbCari.Location = new Point(55, 11);
            cmbCari.Name = "cmbCari";
            cmbCari.Size = new Size(200, 28);
            cmbCari.TabIndex = 0;
            // 
            // lblUrun
            // 
            lblUrun.Location = new Point(265, 14);
            lblUrun.Name = "lblUrun";
            lblUrun.Size = new Size(50, 23);
            lblUrun.Text = "Ürün :";
            // 
            // txtUrun
            // 
            txtUrun.Location = new Point(315, 10);
            txtUrun.Name = "txtUrun";
            txtUrun.Size = new Size(180, 28);
            txtUrun.TabIndex = 1;
            // 
            // lblMiktar
            // 
            lblMiktar.Location = new Point(505, 14);
            lblMiktar.Name = "lblMiktar";
            lblMiktar.Size = new Size(60, 23);
            lblMiktar.Text = "Miktar :";
            // 
            // txtMiktar
            // 
            txtMiktar.Location = new Point(565, 10);
            txtMiktar.Name = "txtMiktar";
            txtMiktar.Size = new Size(80, 28);
            txtMiktar.TabIndex = 2;
            // 
            // btnEkle
            // 
            btnEkle.Location = new Point(655, 8);
            btnEkle.Name = "btnEkle";
            btnEkle.Size = new Size(90, 32);
            btnEkle.TabIndex = 3;
            btnEkle.Text = "Ekle";
            btnEkle.Click += new EventHandler(btnEkle_Click);
            // 
            // btnCikar
            // 
            btnCikar.Location = new Point(750, 8);
            btnCikar.Name = "btnCikar";
            btnCikar.Size = new Size(90, 32);
            btnCikar.TabIndex = 4;
            btnCikar.Text = "Çıkar";
            btnCikar.Click += new EventHandler(btnCikar_Click);
            // 
            // btnYazdir
            // 
            btnYazdir.Location = new Point(845, 8);
            btnYazdir.Name = "btnYazdir";
            btnYazdir.Size = new Size(50, 32);
            btnYazdir.TabIndex = 5;
            btnYazdir.Text = "Yazdır";
            btnYazdir.Click += new EventHandler(btnYazdir_Click);
            // 
            // gridControl1
            // 
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.TabIndex = 1;
            // 
            // frmCariyeSiparis
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(900, 560);
            Controls.Add(gridControl1);
            Controls.Add(panelControl1);
            Name = "frmCariyeSiparis";
            Text = "Cariye Sipariş";
            Load += new EventHandler(frmCariyeSiparis_Load);
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)txtUrun.Properties).EndInit();
            ((ISupportInitialize)txtMiktar.Properties).EndInit();
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
        }
    }
}
