/*
 * Lists customer accounts in the upper grid and one account's statement in the lower grid. The
 * list comes from Lib.Liste.Cari, or from Lib.Liste.CariAra when a name is typed. The button
 * handlers act on the focused row through SeciliCari. The passive and active actions reload
 * through Yenile, which checks the integer the Lib call returns. Both the on-screen statement and
 * the receipt print go through ListeGetirCari. The receipt print then reads back the list that
 * ListeGetirCari has just bound, so that load must come first.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalvaDex
{
    /// <summary>
    /// Customer accounts: the active accounts, search by exact name (which also finds passive ones),
    /// new/edit through frmBackYeniCari, passive/active, delete and the selected account's statement.
    /// </summary>
    public class frmBackCariIslemleri : Form
    {
        public PanelControl panelControl1;
        public TextEdit txtAra;
        public SimpleButton btnAra;
        public SimpleButton btnYeni;
        public SimpleButton btnDuzenle;
        public SimpleButton btnPasif;
        public SimpleButton btnAktif;
        public SimpleButton btnSil;
        public SimpleButton btnEkstre;
        public PanelControl panelControl2;
        public SimpleButton btnEkstreYazdir;
        public SimpleButton btnEkstreA4;
        public SimpleButton btnCariListe;
        public GridControl gridControl1;
        public GridView gridView1;
        public GridControl gridControl2;
        public GridView gridView2;

        /// <summary>
        /// Helper whose con() result is passed to every Lib call in this form.
        /// </summary>
        Lib.LibdbHelper db = new Lib.LibdbHelper();
        private IContainer components = null;

        public frmBackCariIslemleri()
        {
            InitializeComponent();
        }

        /// <summary>
        /// CariListe reloads the accounts (CariId 0: all active ones); Ekstre shows CariId's
        /// statement with a running balance (Hesap).
        /// </summary>
        public void ListeGetirCari(bool CariListe, bool Ekstre, int CariId)
        {
            if (CariListe)
            {
                gridControl1.DataSource = Lib.Liste.Cari(db.con(), CariId);
            }
            if (Ekstre)
            {
                // The running balance depends on the order EkstreCariFis returns the receipts in.
                List<Lib.frFis> Fisler = Lib.Liste.EkstreCariFis(db.con(), CariId);
                decimal Bakiye = 0;
                // Example: debit 100, credit 0 gives Hesap 100; then debit 0, credit 30 gives
                // Hesap 70.
                foreach (Lib.frFis Fis in Fisler)
                {
                    Bakiye += Fis.Borc - Fis.Alacak;
                    Fis.Hesap = Bakiye;
                }
                gridControl2.DataSource = Fisler;
            }
        }

        // The Id of the focused account, or 0 after telling the user that none is selected.
        private int SeciliCari()
        {
            // A negative handle means no data row is focused; callers treat the returned 0 as
            // "stop".
            if (gridView1.FocusedRowHandle < 0)
            {
                Msj.UyariGoster("Lütfen Cari Seçiniz");
                return 0;
            }
            // Needs an "Id" column in the bound account data.
            return Convert.ToInt32(gridView1.GetFocusedRowCellValue(gridView1.Columns["Id"]));
        }

        // Lists the accounts again after a change, or tells that it failed.
        private void Yenile(int Sonuc)
        {
            // Zero or less counts as failure, and the grid keeps its current rows.
            if (Sonuc > 0)
            {
                ListeGetirCari(true, false, 0);
            }
            else
            {
                Msj.UyariGoster("İşlem Başarısız");
            }
        }

        private void frmBackCariIslemleri_Load(object sender, EventArgs e)
        {
            ListeGetirCari(true, false, 0);
        }

        private void btnAra_Click(object sender, EventArgs e)
        {
            // An empty box restores the active list instead of searching for an empty name.
            if (txtAra.Text.Trim() == "")
            {
                ListeGetirCari(true, false, 0);
                return;
            }
            // Search results stay until a later reload resets the grid to the active accounts.
            gridControl1.DataSource = Lib.Liste.CariAra(db.con(), txtAra.Text.Trim());
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            new frmBackYeniCari(0).ShowDialog();
        }

        private void btnDuzenle_Click(object sender, EventArgs e)
        {
            int CariId = SeciliCari();
            if (CariId > 0)
            {
                new frmBackYeniCari(CariId).ShowDialog();
            }
        }

        private void btnPasif_Click(object sender, EventArgs e)
        {
            int CariId = SeciliCari();
            if (CariId > 0)
            {
                Yenile(Lib.Ekle.CariPasif(db.con(), CariId));
            }
        }

        private void btnAktif_Click(object sender, EventArgs e)
        {
            if (SeciliCari() > 0)
            {
                // Here the account is identified by its "Ad" cell, while the Id only confirms that
                // a row is selected.
                Yenile(Lib.Ekle.CariAktif(db.con(), Convert.ToString(gridView1.GetFocusedRowCellValue(gridView1.Columns["Ad"]))));
            }
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            int CariId = SeciliCari();
            // No selection, or a declined question, returns before anything is deleted.
            if (CariId == 0 || !Msj.Soru("Seçili Cari Silinecektir. Devam Etmek İstiyormusunuz?"))
            {
                return;
            }
            // The account's absence tells success.
            Lib.Sil.Cari(db.con(), CariId);
            // Reads the account back after deleting it; the list is reloaded either way.
            if (Lib.Bilgi.Cari(db.con(), CariId) != null)
            {
                Msj.UyariGoster("İşlem Başarısız");
            }
            ListeGetirCari(true, false, 0);
        }

        private void btnEkstre_Click(object sender, EventArgs e)
        {
            int CariId = SeciliCari();
            if (CariId > 0)
            {
                ListeGetirCari(false, true, CariId);
            }
        }

        // The selected account's statement on the receipt paper of the settings, a line a receipt.
        private void btnEkstreYazdir_Click(object sender, EventArgs e)
        {
            int CariId = SeciliCari();
            if (CariId == 0)
            {
                return;
            }
            ListeGetirCari(false, true, CariId);
            // The cast holds because ListeGetirCari has just bound a List<frFis> to this grid.
            List<Lib.frFis> Fisler = (List<Lib.frFis>)gridControl2.DataSource;
            List<Lib.frFisDetay> Satirlar = new List<Lib.frFisDetay>();
            foreach (Lib.frFis Fis in Fisler)
            {
                // Each receipt becomes one print line: its date as dd.MM.yyyy and its description
                // in IslemTipi, plus its amounts and running balance.
                Satirlar.Add(new Lib.frFisDetay { IslemTipi = Fis.Tarih.ToString("dd.MM.yyyy") + " " + Fis.Aciklama, Borc = Fis.Borc, Alacak = Fis.Alacak, Hesap = Fis.Hesap });
            }
            // The period starts at the first receipt's date, or today when there are none, and
            // ends today.
            Yazdir.CariEkstre(Satirlar, Fisler.Count > 0 ? Fisler[0].Tarih : DateTime.Today, DateTime.Today, CariId, Reg.Oku("YaziciTipi"));
        }

        private void btnEkstreA4_Click(object sender, EventArgs e)
        {
            int CariId = SeciliCari();
            if (CariId > 0)
            {
                // The A4 statement is given only the account Id.
                Yazdir.CariEkstreA4(CariId);
            }
        }

        private void btnCariListe_Click(object sender, EventArgs e)
        {
            Yazdir.CariListe();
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
            txtAra = new TextEdit();
            btnAra = new SimpleButton();
            btnYeni = new SimpleButton();
            btnDuzenle = new SimpleButton();
            btnPasif = new SimpleButton();
            btnAktif = new SimpleButton();
            btnSil = new SimpleButton();
            btnEkstre = new SimpleButton();
            panelControl2 = new PanelControl();
            btnEkstreYazdir = new SimpleButton();
            btnEkstreA4 = new SimpleButton();
            btnCariListe = new SimpleButton();
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            gridControl2 = new GridControl();
            gridView2 = new GridView();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)txtAra.Properties).BeginInit();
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
            panelControl1.Controls.Add(txtAra);
            panelControl1.Controls.Add(btnAra);
            panelControl1.Controls.Add(btnYeni);
            panelControl1.Controls.Add(btnDuzenle);
            panelControl1.Controls.Add(btnPasif);
            panelControl1.Controls.Add(btnAktif);
            panelControl1.Controls.Add(btnSil);
            panelControl1.Controls.Add(btnEkstre);
            panelControl1.Dock = DockStyle.Top;
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(900, 48);
            panelControl1.TabIndex = 0;
            // 
            // txtAra
            // 
            txtAra.Location = new Point(9, 10);
            txtAra.Name = "txtAra";
            txtAra.Size = new Size(200, 28);
            txtAra.TabIndex = 0;
            // 
            // btnAra
            // 
            btnAra.Location = new Point(215, 8);
            btnAra.Name = "btnAra";
            btnAra.Size = new Size(80, 32);
            btnAra.TabIndex = 1;
            btnAra.Text = "Ara";
            btnAra.Click += new EventHandler(btnAra_Click);
            // 
            // btnYeni
            // 
            btnYeni.Location = new Point(310, 8);
            btnYeni.Name = "btnYeni";
            btnYeni.Size = new Size(90, 32);
            btnYeni.TabIndex = 2;
            btnYeni.Text = "Yeni Cari";
            btnYeni.Click += new EventHandler(btnYeni_Click);
            // 
            // btnDuzenle
            // 
            btnDuzenle.Location = new Point(405, 8);
            btnDuzenle.Name = "btnDuzenle";
            btnDuzenle.Size = new Size(90, 32);
            btnDuzenle.TabIndex = 3;
            btnDuzenle.Text = "Düzenle";
            btnDuzenle.Click += new EventHandler(btnDuzenle_Click);
            // 
            // btnPasif
            // 
            btnPasif.Location = new Point(500, 8);
            btnPasif.Name = "btnPasif";
            btnPasif.Size = new Size(90, 32);
            btnPasif.TabIndex = 4;
            btnPasif.Text = "Pasif Yap";
            btnPasif.Click += new EventHandler(btnPasif_Click);
            // 
            // btnAktif
            // 
            btnAktif.Location = new Point(595, 8);
            btnAktif.Name = "btnAktif";
            btnAktif.Size = new Size(90, 32);
            btnAktif.TabIndex = 5;
            btnAktif.Text = "Aktif Yap";
            btnAktif.Click += new EventHandler(btnAktif_Click);
            // 
            // btnSil
            // 
            btnSil.Location = new Point(690, 8);
            btnSil.Name = "btnSil";
            btnSil.Size = new Size(90, 32);
            btnSil.TabIndex = 6;
            btnSil.Text = "Sil";
            btnSil.Click += new EventHandler(btnSil_Click);
            // 
            // btnEkstre
            // 
            btnEkstre.Location = new Point(785, 8);
            btnEkstre.Name = "btnEkstre";
            btnEkstre.Size = new Size(90, 32);
            btnEkstre.TabIndex = 7;
            btnEkstre.Text = "Ekstre";
            btnEkstre.Click += new EventHandler(btnEkstre_Click);
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(btnEkstreYazdir);
            panelControl2.Controls.Add(btnEkstreA4);
            panelControl2.Controls.Add(btnCariListe);
            panelControl2.Dock = DockStyle.Bottom;
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new Size(900, 48);
            panelControl2.TabIndex = 3;
            // 
            // btnEkstreYazdir
            // 
            btnEkstreYazdir.Location = new Point(9, 8);
            btnEkstreYazdir.Name = "btnEkstreYazdir";
            btnEkstreYazdir.Size = new Size(120, 32);
            btnEkstreYazdir.TabIndex = 0;
            btnEkstreYazdir.Text = "Ekstre Yazdır";
            btnEkstreYazdir.Click += new EventHandler(btnEkstreYazdir_Click);
            // 
            // btnEkstreA4
            // 
            btnEkstreA4.Location = new Point(135, 8);
            btnEkstreA4.Name = "btnEkstreA4";
            btnEkstreA4.Size = new Size(120, 32);
            btnEkstreA4.TabIndex = 1;
            btnEkstreA4.Text = "Ekstre A4";
            btnEkstreA4.Click += new EventHandler(btnEkstreA4_Click);
            // 
            // btnCariListe
            // 
            btnCariListe.Location = new Point(261, 8);
            btnCariListe.Name = "btnCariListe";
            btnCariListe.Size = new Size(120, 32);
            btnCariListe.TabIndex = 2;
            btnCariListe.Text = "Cari Listesi";
            btnCariListe.Click += new EventHandler(btnCariListe_Click);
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
            // frmBackCariIslemleri
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(900, 560);
            Controls.Add(gridControl1);
            Controls.Add(gridControl2);
            Controls.Add(panelControl2);
            Controls.Add(panelControl1);
            Name = "frmBackCariIslemleri";
            Text = "Cari İşlemleri";
            Load += new EventHandler(frmBackCariIslemleri_Load);
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)txtAra.Properties).EndInit();
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)gridControl2).EndInit();
            ((ISupportInitialize)gridView2).EndInit();
            ResumeLayout(false);
        }
    }
}
