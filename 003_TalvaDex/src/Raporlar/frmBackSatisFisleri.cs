/*
 * Lists receipts in gridView1 and, on request, the focused receipt's lines (gridControl2) and
 * payments (gridControl3). ListeGetir is the single refresh path: Load, Listele, the Silinen
 * toggle and a delete all end in it, and it always clears the two detail grids and the payment
 * label. Detail, delete and print all start from SeciliFis, whose 0 result means the user has
 * already been warned.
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
    /// Receipts between two dates of one type (or all), the selected receipt's lines and payments,
    /// the deleted receipts, and deleting a receipt.
    /// </summary>
    public class frmBackSatisFisleri : Form
    {
        public PanelControl panelControl1;
        public DateTimePicker dtBas;
        public DateTimePicker dtBit;
        public ComboBox cmbTip;
        public CheckBox chkTersSirala;
        public CheckBox chkSilinen;
        public SimpleButton btnListele;
        public SimpleButton btnDetay;
        public SimpleButton btnSil;
        public SimpleButton btnYazdir;
        public Label lblOdemeTipi;
        public GridControl gridControl1;
        public GridView gridView1;
        public GridControl gridControl2;
        public GridView gridView2;
        public GridControl gridControl3;
        public GridView gridView3;

        // The index in cmbTip is the receipt type (frFis.Tip); 0 lists every type.
        private static readonly string[] Tipler = { "Hepsi", "Satış", "Üretim", "Fatura Girişi", "Fatura Çıkışı", "Masraf / Cari Ödeme", "Tahsilat", "İade Alımı", "Sayım", "Bekletilen", "Teklif" };
        // The index is frOdeme.OdemeTipiId.
        private static readonly string[] OdemeTipleri = { "", "Nakit", "Kredi Kartı", "Bonus" };

        Lib.LibdbHelper db = new Lib.LibdbHelper();
        private IContainer components = null;

        public frmBackSatisFisleri()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With Silinen ticked, the deleted receipts (of every date and type); otherwise the active
        /// receipts of the chosen type from the start of the first day to the end of the last.
        /// </summary>
        public void ListeGetir()
        {
            // The deleted list ignores the dates and cmbTip, so those controls have no effect
            // while Silinen is ticked.
            if (chkSilinen.Checked)
            {
                gridControl1.DataSource = Lib.Liste.Silinen(db.con());
            }
            else
            {
                // Picker times are dropped at both ends: a range picked as day 5 at 14:20 to day 7
                // at 09:00 still lists the whole of days 5, 6 and 7.
                gridControl1.DataSource = Lib.Liste.Fis(db.con(), true, Lib.Tarih.GunBasi(dtBas.Value), Lib.Tarih.GunSonu(dtBit.Value), cmbTip.SelectedIndex, chkTersSirala.Checked, false);
            }
            btnSil.Enabled = !chkSilinen.Checked;
            gridControl2.DataSource = null;
            gridControl3.DataSource = null;
            lblOdemeTipi.Text = "";
        }

        // The Id of the focused receipt, or 0 after telling the user that none is selected.
        private int SeciliFis()
        {
            // A negative handle means no data row is focused, as with an empty grid or a group
            // row.
            if (gridView1.FocusedRowHandle < 0)
            {
                Msj.UyariGoster("Lütfen Fiş Seçiniz");
                return 0;
            }
            return Convert.ToInt32(gridView1.GetFocusedRowCellValue(gridView1.Columns["Id"]));
        }

        private void frmBackSatisFisleri_Load(object sender, EventArgs e)
        {
            ListeGetir();
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            ListeGetir();
        }

        /// <summary>
        /// Toggling the box relists at once, so the grid never shows deleted receipts while Sil is
        /// enabled.
        /// </summary>
        private void chkSilinen_CheckedChanged(object sender, EventArgs e)
        {
            ListeGetir();
        }

        private void btnDetay_Click(object sender, EventArgs e)
        {
            int FisId = SeciliFis();
            if (FisId == 0)
            {
                return;
            }
            // A deleted receipt's lines and payments are inactive with it.
            bool SadeceAktif = !chkSilinen.Checked;
            gridControl2.DataSource = Lib.Liste.FisDetay(db.con(), FisId, 0, SadeceAktif);
            List<Lib.frOdeme> Odemeler = Lib.Liste.Odeme(db.con(), FisId, SadeceAktif);
            // An Id outside 0..3, such as 7, shows as empty instead of throwing, and Id 0 maps to
            // the empty first entry as well.
            foreach (Lib.frOdeme Odeme in Odemeler)
            {
                Odeme.OdemeTipiStr = Odeme.OdemeTipiId >= 0 && Odeme.OdemeTipiId < OdemeTipleri.Length ? OdemeTipleri[Odeme.OdemeTipiId] : "";
            }
            gridControl3.DataSource = Odemeler;
            // A separate lookup of the receipt's payment type: 2 gives "Ödeme : Kredi Kartı",
            // while 0 or an unknown value leaves just "Ödeme : ".
            int OdemeTipi = Lib.Bilgi.OdemeTipi(db.con(), FisId);
            lblOdemeTipi.Text = "Ödeme : " + (OdemeTipi > 0 && OdemeTipi < OdemeTipleri.Length ? OdemeTipleri[OdemeTipi] : "");
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            if (Lib.Yetki.FisSil == false)
            {
                Msj.UyariGoster("Bu İşlem İçin Yetkiniz Yoktur!");
                return;
            }
            int FisId = SeciliFis();
            // The short-circuit order means the confirmation appears only when a receipt is
            // focused.
            if (FisId == 0 || !Msj.Soru("Seçili Fiş Silinecektir. Devam Etmek İstiyormusunuz?"))
            {
                return;
            }
            // A held receipt (Tip 9) was never a sale, so it is removed for good; any other receipt
            // stays among the deleted, with who deleted it and from where.
            if (Convert.ToInt32(gridView1.GetFocusedRowCellValue(gridView1.Columns["Tip"])) == 9)
            {
                Lib.Sil.Fis(db.con(), FisId);
            }
            else
            {
                Lib.Sil.FisPasif(db.con(), FisId);
            }
            // The receipt's state tells success.
            Lib.frFis Fis = Lib.Bilgi.Fis(db.con(), FisId);
            // A missing row, which follows from the permanent delete, and an inactive row both
            // count as success; only a receipt still active is a failure.
            if (Fis != null && Fis.Aktif)
            {
                Msj.UyariGoster("İşlem Başarısız");
            }
            ListeGetir();
        }

        // Prints the selected receipt again on the receipt printer.
        private void btnYazdir_Click(object sender, EventArgs e)
        {
            int FisId = SeciliFis();
            // With FisId 0 nothing is printed and no second warning follows, since SeciliFis
            // already warned.
            if (FisId > 0 && !Yazdir.Fis(FisId))
            {
                Msj.UyariGoster("İşlem Başarısız");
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

        /// <summary>
        /// Controls dock in reverse of their add order, so the panel takes the top, gridControl3
        /// (payments) sits at the very bottom, gridControl2 (lines) above it, and gridControl1
        /// fills the rest. The form opens on type 1 (Satış) with Yeniden Eskiye ticked.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            panelControl1 = new PanelControl();
            dtBas = new DateTimePicker();
            dtBit = new DateTimePicker();
            cmbTip = new ComboBox();
            chkTersSirala = new CheckBox();
            chkSilinen = new CheckBox();
            btnListele = new SimpleButton();
            btnDetay = new SimpleButton();
            btnSil = new SimpleButton();
            btnYazdir = new SimpleButton();
            lblOdemeTipi = new Label();
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            gridControl2 = new GridControl();
            gridView2 = new GridView();
            gridControl3 = new GridControl();
            gridView3 = new GridView();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)gridControl2).BeginInit();
            ((ISupportInitialize)gridView2).BeginInit();
            ((ISupportInitialize)gridControl3).BeginInit();
            ((ISupportInitialize)gridView3).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Appearance.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
            panelControl1.Appearance.Options.UseFont = true;
            panelControl1.Controls.Add(dtBas);
            panelControl1.Controls.Add(dtBit);
            panelControl1.Controls.Add(cmbTip);
            panelControl1.Controls.Add(chkTersSirala);
            panelControl1.Controls.Add(chkSilinen);
            panelControl1.Controls.Add(btnListele);
            panelControl1.Controls.Add(btnDetay);
            panelControl1.Controls.Add(btnSil);
            panelControl1.Controls.Add(btnYazdir);
            panelControl1.Controls.Add(lblOdemeTipi);
            panelControl1.Dock = DockStyle.Top;
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(1000, 48);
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
            // cmbTip
            // 
            cmbTip.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTip.Items.AddRange(Tipler);
            cmbTip.Location = new Point(241, 11);
            cmbTip.Name = "cmbTip";
            cmbTip.SelectedIndex = 1;
            cmbTip.Size = new Size(150, 28);
            cmbTip.TabIndex = 2;
            // 
            // chkTersSirala
            // 
            chkTersSirala.Checked = true;
            chkTersSirala.Location = new Point(397, 12);
            chkTersSirala.Name = "chkTersSirala";
            chkTersSirala.Size = new Size(110, 24);
            chkTersSirala.TabIndex = 3;
            chkTersSirala.Text = "Yeniden Eskiye";
            // 
            // chkSilinen
            // 
            chkSilinen.Location = new Point(510, 12);
            chkSilinen.Name = "chkSilinen";
            chkSilinen.Size = new Size(110, 24);
            chkSilinen.TabIndex = 4;
            chkSilinen.Text = "Silinen Fişler";
            chkSilinen.CheckedChanged += new EventHandler(chkSilinen_CheckedChanged);
            // 
            // btnListele
            // 
            btnListele.Location = new Point(625, 8);
            btnListele.Name = "btnListele";
            btnListele.Size = new Size(80, 32);
            btnListele.TabIndex = 5;
            btnListele.Text = "Listele";
            btnListele.Click += new EventHandler(btnListele_Click);
            // 
            // btnDetay
            // 
            btnDetay.Location = new Point(710, 8);
            btnDetay.Name = "btnDetay";
            btnDetay.Size = new Size(80, 32);
            btnDetay.TabIndex = 6;
            btnDetay.Text = "Detay";
            btnDetay.Click += new EventHandler(btnDetay_Click);
            // 
            // btnSil
            // 
            btnSil.Location = new Point(795, 8);
            btnSil.Name = "btnSil";
            btnSil.Size = new Size(80, 32);
            btnSil.TabIndex = 7;
            btnSil.Text = "Sil";
            btnSil.Click += new EventHandler(btnSil_Click);
            // 
            // btnYazdir
            // 
            btnYazdir.Location = new Point(880, 8);
            btnYazdir.Name = "btnYazdir";
            btnYazdir.Size = new Size(80, 32);
            btnYazdir.TabIndex = 9;
            btnYazdir.Text = "Yazdır";
            btnYazdir.Click += new EventHandler(btnYazdir_Click);
            // 
            // lblOdemeTipi
            // 
            lblOdemeTipi.Location = new Point(965, 14);
            lblOdemeTipi.Name = "lblOdemeTipi";
            lblOdemeTipi.Size = new Size(115, 23);
            lblOdemeTipi.TabIndex = 8;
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
            gridControl2.Size = new Size(1000, 160);
            gridControl2.TabIndex = 2;
            // 
            // gridControl3
            // 
            gridControl3.Dock = DockStyle.Bottom;
            gridControl3.MainView = gridView3;
            gridControl3.Name = "gridControl3";
            gridControl3.Size = new Size(1000, 100);
            gridControl3.TabIndex = 3;
            // 
            // frmBackSatisFisleri
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1000, 600);
            Controls.Add(gridControl1);
            Controls.Add(gridControl2);
            Controls.Add(gridControl3);
            Controls.Add(panelControl1);
            Name = "frmBackSatisFisleri";
            Text = "Satış Fişleri";
            Load += new EventHandler(frmBackSatisFisleri_Load);
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)gridControl2).EndInit();
            ((ISupportInitialize)gridView2).EndInit();
            ((ISupportInitialize)gridControl3).EndInit();
            ((ISupportInitialize)gridView3).EndInit();
            ResumeLayout(false);
        }
    }
}
