/*
 * Shows the list Lib.Liste.UrunlerMinimal returns in a single grid, loaded on Load and again on
 * each Listele click; there are no filters, so every refresh asks for the same list.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalvaDex.Raporlar
{
    /// <summary>
    /// Products under their minimum stock, with the quantity to order (Siparis). Nereden tells
    /// where it was opened from ("Back" is the back office).
    /// </summary>
    public class frmRprUrunMinimal : Form
    {
        public PanelControl panelControl1;
        public SimpleButton btnListele;
        public GridControl gridControl1;
        public GridView gridView1;

        Lib.LibdbHelper db = new Lib.LibdbHelper();
        private IContainer components = null;

        public frmRprUrunMinimal(string _Nereden)
        {
            InitializeComponent();
        }

        public void ListeGetir()
        {
            // Each call queries again through db.con() and replaces the grid's data source.
            gridControl1.DataSource = Lib.Liste.UrunlerMinimal(db.con());
        }

        private void frmRprUrunMinimal_Load(object sender, EventArgs e)
        {
            ListeGetir();
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            ListeGetir();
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
        /// A top panel holds Listele and the grid fills the rest; the panel is added last, so it
        /// docks first and the grid fills what remains below it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            panelControl1 = new PanelControl();
            btnListele = new SimpleButton();
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(btnListele);
            panelControl1.Dock = DockStyle.Top;
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(900, 48);
            panelControl1.TabIndex = 0;
            // 
            // btnListele
            // 
            btnListele.Location = new Point(9, 8);
            btnListele.Name = "btnListele";
            btnListele.Size = new Size(90, 32);
            btnListele.TabIndex = 0;
            btnListele.Text = "Listele";
            btnListele.Click += new EventHandler(btnListele_Click);
            // 
            // gridControl1
            // 
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.TabIndex = 1;
            // 
            // frmRprUrunMinimal
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(900, 560);
            Controls.Add(gridControl1);
            Controls.Add(panelControl1);
            Name = "frmRprUrunMinimal";
            Text = "Minimal Rapor";
            Load += new EventHandler(frmRprUrunMinimal_Load);
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
        }
    }
}
