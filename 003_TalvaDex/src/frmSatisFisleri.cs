/*
 * Shows receipts in a grid: sales for a date range, or deleted receipts with when, on which
 * computer, from which IP and by which user they were deleted. The constructor stores the mode and
 * the day-normalised range, and the Load handler picks the data source from them. In "Silinen"
 * mode, deleted receipts are filtered in memory and their deletion note is split into display
 * fields.
 */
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
    /// Receipts of the sales screen: the sales of the range, or in "Silinen" mode the deleted
    /// receipts with when, by whom and from where they were deleted. Tarihli false lists them
    /// whatever their date.
    /// </summary>
    public class frmSatisFisleri : Form
    {
        public GridControl gridControl1;
        public GridView gridView1;

        private bool Tarihli;
        private DateTime BasTarih;
        private DateTime BitTarih;
        private string Nereden = "";
        LibdbHelper db = new LibdbHelper();
        private IContainer components = null;

        public frmSatisFisleri(bool _Tarihli, DateTime _BasTarih, DateTime _BitTarih, string _Nereden)
        {
            Tarihli = _Tarihli;
            BasTarih = Tarih.GunBasi(_BasTarih);
            BitTarih = Tarih.GunSonu(_BitTarih);
            Nereden = _Nereden;
            InitializeComponent();
            // Only the exact string "Silinen" switches to deleted mode, here and in Load. Any
            // other value shows sales.
            Text = Nereden == "Silinen" ? "Silinen Fişler" : "Satış Fişleri";
        }

        private void frmSatisFisleri_Load(object sender, EventArgs e)
        {
            if (Nereden != "Silinen")
            {
                gridControl1.DataSource = Liste.Fis(db.con(), Tarihli, BasTarih, BitTarih, (int)FisTip.Satis, true, false);
                return;
            }
            // With Tarihli false the predicate short-circuits and keeps every deleted receipt.
            // Otherwise both bounds are inclusive.
            List<frFis> fisler = Liste.Silinen(db.con()).Where(u => !Tarihli || (u.Tarih >= BasTarih && u.Tarih <= BitTarih)).ToList();
            foreach (frFis f in fisler)
            {
                // SilinmeAciklama is "_Computer Adı : pc_Local Ip : ip_Kullanici : ad_KullaniciId : id" (Sil.FisPasif).
                string[] parcalar = (f.SilinmeAciklama ?? "").Split('_');
                f.strSilinenTarih = f.SilinmeTarihi.ToString("dd.MM.yyyy HH:mm");
                // Each offset equals its prefix length ("Computer Adı : " is 15, "Local Ip : " is
                // 11, "Kullanici : " is 12). A missing part or a null note leaves the field null,
                // and a value containing '_' is cut at that underscore.
                f.strBilgisayarAdi = parcalar.Where(u => u.StartsWith("Computer Adı : ")).Select(u => u.Substring(15)).FirstOrDefault();
                f.strIpNo = parcalar.Where(u => u.StartsWith("Local Ip : ")).Select(u => u.Substring(11)).FirstOrDefault();
                f.strSilenKullaniciAdi = parcalar.Where(u => u.StartsWith("Kullanici : ")).Select(u => u.Substring(12)).FirstOrDefault();
            }
            gridControl1.DataSource = fisler;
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
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            // 
            // gridControl1
            // 
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.TabIndex = 0;
            // 
            // frmSatisFisleri
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(900, 500);
            Controls.Add(gridControl1);
            Name = "frmSatisFisleri";
            StartPosition = FormStartPosition.CenterScreen;
            Load += new EventHandler(frmSatisFisleri_Load);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
        }
    }
}
