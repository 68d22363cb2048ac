/*
 * Lists products with their remaining stock and purchase and sale totals, and sums those three
 * columns into the header labels. Loading the form and ticking the checkbox both call ListeGetir,
 * which queries again and rebinds the upper grid. The movements button reads the focused row's Id
 * from that grid. It then fills the lower grid with that product's movements and shows its current
 * stock.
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

namespace TalvaDex.Raporlar
{
    /// <summary>
    /// Stock remaining per product with its purchase and sale totals, the grand totals, and the
    /// selected product's movements and current stock. Nereden tells where it was opened from
    /// ("Back" is the back office).
    /// </summary>
    public class frmUrunStok : Form
    {
        public PanelControl panelControl1;
        public CheckBox chkStoklular;
        public SimpleButton btnHareket;
        public Label lblToplamStok;
        public Label lblAlisToplam;
        public Label lblSatisToplam;
        public Label lblStok;
        public GridControl gridControl1;
        public GridView gridView1;
        public GridControl gridControl2;
        public GridView gridView2;

        /// <summary>
        /// Every query here gets its connection from db.con() at the moment it runs.
        /// </summary>
        Lib.LibdbHelper db = new Lib.LibdbHelper();
        private IContainer components = null;

        public frmUrunStok(string _Nereden)
        {
            InitializeComponent();
            // The main window leaves its loader open with the product count; it closes here, also
            // when the main window only brings an open tab forward.
            Loader.Kapat();
        }

        public void ListeGetir()
        {
            // The checkbox state is the query's filter, so the grid and the three totals below
            // always describe the same filtered list.
            List<Lib.frUrun> Urunler = Lib.Liste.UrunlerStok(db.con(), chkStoklular.Checked);
            gridControl1.DataSource = Urunler;
            // The sums run over the list just bound, so an empty result shows zero with two
            // decimals in each label.
            lblToplamStok.Text = "Toplam Stok : " + Urunler.Sum(u => u.Stok).ToString("n2");
            lblAlisToplam.Text = "Alış Toplam : " + Urunler.Sum(u => u.AlisToplam).ToString("n2");
            lblSatisToplam.Text = "Satış Toplam : " + Urunler.Sum(u => u.SatisToplam).ToString("n2");
        }

        private void frmUrunStok_Load(object sender, EventArgs e)
        {
            ListeGetir();
        }

        private void chkStoklular_CheckedChanged(object sender, EventArgs e)
        {
            ListeGetir();
        }

        private void btnHareket_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, as with an empty grid, so neither
            // query below runs.
            if (gridView1.FocusedRowHandle < 0)
            {
                Msj.UyariGoster("Lütfen Ürün Seçiniz");
                return;
            }
            // Id is a column of the bound frUrun list. Convert.ToInt32 turns the boxed cell value
            // into the key both queries use.
            int UrunId = Convert.ToInt32(gridView1.GetFocusedRowCellValue(gridView1.Columns["Id"]));
            gridControl2.DataSource = Lib.Liste.UrunHareket(db.con(), UrunId);
            Lib.frUrun Urun = Lib.Bilgi.Stok(db.con(), UrunId);
            // When no stock record comes back, the label is reset to "Stok : " so that it never
            // keeps the previous product's figure.
            lblStok.Text = "Stok : " + (Urun == null ? "" : Urun.Stok.ToString("n2"));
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
            panelControl1 = new PanelControl();
            chkStoklular = new CheckBox();
            btnHareket = new SimpleButton();
            lblToplamStok = new Label();
            lblAlisToplam = new Label();
            lblSatisToplam = new Label();
            lblStok = new Label();
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            gridControl2 = new GridControl();
            gridView2 = new GridView();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)gridControl2).BeginInit();
            ((ISupportInitialize)gridView2).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Appearance.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
            panelControl1.Appearance.Options.UseFont = true;
            panelControl1.Controls.Add(chkStoklular);
            panelControl1.Controls.Add(btnHareket);
            panelControl1.Controls.Add(lblToplamStok);
            panelControl1.Controls.Add(lblAlisToplam);
            panelControl1.Controls.Add(lblSatisToplam);
            panelControl1.Controls.Add(lblStok);
            panelControl1.Dock = DockStyle.Top;
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(900, 48);
            panelControl1.TabIndex = 0;
            // 
            // chkStoklular
            // 
            chkStoklular.Location = new Point(9, 12);
            chkStoklular.Name = "chkStoklular";
            chkStoklular.Size = new Size(150, 24);
            chkStoklular.TabIndex = 0;
            chkStoklular.Text = "Sadece Stoktakiler";
            chkStoklular.CheckedChanged += new EventHandler(chkStoklular_CheckedChanged);
            // 
            // btnHareket
            // 
            btnHareket.Location = new Point(165, 8);
            btnHareket.Name = "btnHareket";
            btnHareket.Size = new Size(100, 32);
            btnHareket.TabIndex = 1;
            btnHareket.Text = "Hareketler";
            btnHareket.Click += new EventHandler(btnHareket_Click);
            // 
            // lblToplamStok
            // 
            lblToplamStok.Location = new Point(275, 14);
            lblToplamStok.Name = "lblToplamStok";
            lblToplamStok.Size = new Size(150, 23);
            lblToplamStok.TabIndex = 2;
            // 
            // lblAlisToplam
            // 
            lblAlisToplam.Location = new Point(430, 14);
            lblAlisToplam.Name = "lblAlisToplam";
            lblAlisToplam.Size = new Size(150, 23);
            lblAlisToplam.TabIndex = 3;
            // 
            // lblSatisToplam
            // 
            lblSatisToplam.Location = new Point(585, 14);
            lblSatisToplam.Name = "lblSatisToplam";
            lblSatisToplam.Size = new Size(150, 23);
            lblSatisToplam.TabIndex = 4;
            // 
            // lblStok
            // 
            lblStok.Location = new Point(740, 14);
            lblStok.Name = "lblStok";
            lblStok.Size = new Size(150, 23);
            lblStok.TabIndex = 5;
            // 
            // gridControl1
            // 
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.TabIndex = 1;
            // 
            // gridControl2
            // 
            gridControl2.Dock = DockStyle.Bottom;
            gridControl2.MainView = gridView2;
            gridControl2.Name = "gridControl2";
            gridControl2.Size = new Size(900, 200);
            gridControl2.TabIndex = 2;
            // 
            // frmUrunStok
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(900, 560);
            Controls.Add(gridControl1);
            Controls.Add(gridControl2);
            Controls.Add(panelControl1);
            Name = "frmUrunStok";
            Text = "Stok Kalanları";
            Load += new EventHandler(frmUrunStok_Load);
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)gridControl2).EndInit();
            ((ISupportInitialize)gridView2).EndInit();
            ResumeLayout(false);
        }
    }
}
