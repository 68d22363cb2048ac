/*
 * Report window over a date range. The constructor sets the title and shows the seller picker only
 * in BonusFaizi mode, filling it from Liste.Satici. Listele passes the two dates through
 * Tarih.GunBasi and GunSonu. It then binds either the seller's lines or the receipt list to the
 * grid, and writes the totals to lblToplam.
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

namespace TalvaDex
{
    /// <summary>
    /// A date range, then the list the mode names: "Uretim", "Sayim" and "IadeListesi" list the
    /// receipts of type 2, 8 and 7; "BonusFaizi" lists one seller's sale lines with the bonus
    /// at the seller's percentage.
    /// </summary>
    public class frmRprRaporSecenek : Form
    {
        private PanelControl panelControl1;
        private Label lblTarih;
        public DateTimePicker dtBas;
        public DateTimePicker dtBit;
        private Label lblSatici;
        public ComboBox cmbSatici;
        public SimpleButton btnListele;
        public Label lblToplam;
        public GridControl gridControl1;
        public GridView gridView1;

        private string Rapor = "";
        LibdbHelper db = new LibdbHelper();
        private IContainer components = null;

        public frmRprRaporSecenek(string _Rapor)
        {
            Rapor = _Rapor;
            InitializeComponent();
            // Any mode other than the three named ones gets the bonus title.
            Text = Rapor == "Uretim" ? "Üretim Listesi" : Rapor == "Sayim" ? "Sayım Listesi" : Rapor == "IadeListesi" ? "İade Listesi" : "Satıcı Bonus";
            lblSatici.Visible = cmbSatici.Visible = Rapor == "BonusFaizi";
            if (Rapor == "BonusFaizi")
            {
                cmbSatici.DisplayMember = "Ad";
                cmbSatici.ValueMember = "Id";
                cmbSatici.DataSource = Liste.Satici(db.con());
            }
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            DateTime bas = Tarih.GunBasi(dtBas.Value);
            DateTime bit = Tarih.GunSonu(dtBit.Value);
            if (Rapor == "BonusFaizi")
            {
                // Null when nothing is selected or the seller list is empty.
                frKullanici satici = cmbSatici.SelectedItem as frKullanici;
                if (satici == null)
                {
                    Msj.UyariGoster("Lütfen Satıcı Seçiniz!");
                    return;
                }
                List<frFisDetay> satirlar = Liste.BonusFaizi(db.con(), bas, bit, satici.Id);
                // Example: lines totalling 1,000.00 at PrimYuzde 5 show a bonus of 50.00.
                decimal toplam = satirlar.Sum(u => u.Tutar);
                gridControl1.DataSource = satirlar;
                lblToplam.Text = "Satış : " + toplam.ToString("n2") + "   Bonus (%" + satici.PrimYuzde + ") : " + (toplam * satici.PrimYuzde / 100).ToString("n2");
            }
            else
            {
                // Any mode other than Uretim or Sayim falls to type 7.
                int tip = Rapor == "Uretim" ? 2 : Rapor == "Sayim" ? 8 : 7;
                List<frFis> fisler = Liste.Fis(db.con(), true, bas, bit, tip, true, false);
                gridControl1.DataSource = fisler;
                // An empty list shows a total of 0.00.
                lblToplam.Text = "Toplam : " + fisler.Sum(u => u.Tutar).ToString("n2");
            }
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
            lblTarih = new Label();
            dtBas = new DateTimePicker();
            dtBit = new DateTimePicker();
            lblSatici = new Label();
            cmbSatici = new ComboBox();
            btnListele = new SimpleButton();
            lblToplam = new Label();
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
            panelControl1.Controls.Add(lblTarih);
            panelControl1.Controls.Add(dtBas);
            panelControl1.Controls.Add(dtBit);
            panelControl1.Controls.Add(lblSatici);
            panelControl1.Controls.Add(cmbSatici);
            panelControl1.Controls.Add(btnListele);
            panelControl1.Controls.Add(lblToplam);
            panelControl1.Dock = DockStyle.Top;
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(860, 84);
            panelControl1.TabIndex = 0;
            // 
            // lblTarih
            // 
            lblTarih.Location = new Point(10, 14);
            lblTarih.Name = "lblTarih";
            lblTarih.Size = new Size(60, 23);
            lblTarih.Text = "Tarih :";
            // 
            // dtBas
            // 
            dtBas.Format = DateTimePickerFormat.Short;
            dtBas.Location = new Point(75, 10);
            dtBas.Name = "dtBas";
            dtBas.Size = new Size(130, 28);
            dtBas.TabIndex = 0;
            // 
            // dtBit
            // 
            dtBit.Format = DateTimePickerFormat.Short;
            dtBit.Location = new Point(215, 10);
            dtBit.Name = "dtBit";
            dtBit.Size = new Size(130, 28);
            dtBit.TabIndex = 1;
            // 
            // lblSatici
            // 
            lblSatici.Location = new Point(360, 14);
            lblSatici.Name = "lblSatici";
            lblSatici.Size = new Size(60, 23);
            lblSatici.Text = "Satıcı :";
            // 
            // cmbSatici
            // 
            cmbSatici.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSatici.Location = new Point(425, 10);
            cmbSatici.Name = "cmbSatici";
            cmbSatici.Size = new Size(180, 28);
            cmbSatici.TabIndex = 2;
            // 
            // btnListele
            // 
            btnListele.Location = new Point(620, 8);
            btnListele.Name = "btnListele";
            btnListele.Size = new Size(110, 32);
            btnListele.TabIndex = 3;
            btnListele.Text = "Listele";
            btnListele.Click += new EventHandler(btnListele_Click);
            // 
            // lblToplam
            // 
            lblToplam.Font = new Font("Segoe UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point, 162);
            lblToplam.Location = new Point(10, 50);
            lblToplam.Name = "lblToplam";
            lblToplam.Size = new Size(720, 25);
            // 
            // gridControl1
            // 
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.TabIndex = 1;
            // 
            // frmRprRaporSecenek
            // 
            AcceptButton = btnListele;
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(860, 520);
            Controls.Add(gridControl1);
            Controls.Add(panelControl1);
            Name = "frmRprRaporSecenek";
            StartPosition = FormStartPosition.CenterScreen;
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
        }
    }
}
