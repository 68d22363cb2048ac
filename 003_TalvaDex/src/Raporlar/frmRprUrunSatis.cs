/*
 * Lists grouped product sales for a date range and cashier. Load fills cmbKasiyer with users
 * (DoldurTipi.Kullanici) before the first listing, so that listing already uses the combo's
 * initial selection. Each Listele repeats the query with the current pickers and combo.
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
    /// Sales grouped by product between two dates, for one cashier or all ("Hepsi", Id 0), with
    /// cost, profit and profit percentage. Nereden tells where it was opened from ("Back" is the
    /// back office).
    /// </summary>
    public class frmRprUrunSatis : Form
    {
        public PanelControl panelControl1;
        public DateTimePicker dtBas;
        public DateTimePicker dtBit;
        public ComboBox cmbKasiyer;
        public SimpleButton btnListele;
        public GridControl gridControl1;
        public GridView gridView1;

        Lib.LibdbHelper db = new Lib.LibdbHelper();
        private IContainer components = null;

        public frmRprUrunSatis(string _Nereden)
        {
            InitializeComponent();
        }

        /// <summary>From the start of the first day to the end of the last.</summary>
        public void ListeGetir()
        {
            // SelectedValue is null when the combo has no selection, and that falls back to 0, the
            // all-cashiers Id; otherwise the selected value is converted to an Id.
            int KasiyerId = Convert.ToInt32(cmbKasiyer.SelectedValue ?? 0);
            // Times in the pickers do not narrow the range: choosing day 3 to day 3 covers that
            // whole day.
            gridControl1.DataSource = Lib.Liste.UrunSatisGroup(db.con(), Lib.Tarih.GunBasi(dtBas.Value), Lib.Tarih.GunSonu(dtBit.Value), KasiyerId);
        }

        private void frmRprUrunSatis_Load(object sender, EventArgs e)
        {
            Lib.Doldur.Combo(db.con(), cmbKasiyer, Lib.DoldurTipi.Kullanici);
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

        private void InitializeComponent()
        {
            components = new Container();
            panelControl1 = new PanelControl();
            dtBas = new DateTimePicker();
            dtBit = new DateTimePicker();
            cmbKasiyer = new ComboBox();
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
            panelControl1.Appearance.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
            panelControl1.Appearance.Options.UseFont = true;
            panelControl1.Controls.Add(dtBas);
            panelControl1.Controls.Add(dtBit);
            panelControl1.Controls.Add(cmbKasiyer);
            panelControl1.Controls.Add(btnListele);
            panelControl1.Dock = DockStyle.Top;
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(900, 48);
            panelControl1.TabIndex = 0;
            // 
            // dtBas
            // 
            dtBas.Format = DateTimePickerFormat.Short;
            dtBas.Location = new Point(9, 11);
            dtBas.Name = "dtBas";
            dtBas.Size = new Size(110, 28);
            dtBas.TabIndex = 0;
            // 
            // dtBit
            // 
            dtBit.Format = DateTimePickerFormat.Short;
            dtBit.Location = new Point(125, 11);
            dtBit.Name = "dtBit";
            dtBit.Size = new Size(110, 28);
            dtBit.TabIndex = 1;
            // 
            // cmbKasiyer
            // 
            cmbKasiyer.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbKasiyer.Location = new Point(241, 11);
            cmbKasiyer.Name = "cmbKasiyer";
            cmbKasiyer.Size = new Size(150, 28);
            cmbKasiyer.TabIndex = 2;
            // 
            // btnListele
            // 
            btnListele.Location = new Point(397, 8);
            btnListele.Name = "btnListele";
            btnListele.Size = new Size(80, 32);
            btnListele.TabIndex = 3;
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
            // frmRprUrunSatis
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(900, 560);
            Controls.Add(gridControl1);
            Controls.Add(panelControl1);
            Name = "frmRprUrunSatis";
            Text = "Ürün Satışları";
            Load += new EventHandler(frmRprUrunSatis_Load);
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
        }
    }
}
