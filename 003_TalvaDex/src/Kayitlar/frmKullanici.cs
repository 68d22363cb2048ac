/*
 * Keeps users and their rights in a grid-and-form screen. ListeGetir fills the grid from
 * Kullanicilar, and btnYeni or btnDuzenle puts a blank or chosen user into the fields and sets
 * KullaniciId. btnKaydet saves the fields and stores the returned id, so the next save updates
 * that user. YetkiGetir rebuilds clbYetki and Yetkiler together, and clbYetki_ItemCheck saves a
 * right through the shared index as soon as it is switched.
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

namespace TalvaDex.Kayitlar
{
    /// <summary>
    /// Users and rights: the active users, a new user or the selected one in the fields, and that
    /// user's rights as switches that are saved as soon as one changes. Saving a user or a right
    /// needs Yetki.KullaniciIslemleri.
    /// </summary>
    public class frmKullanici : Form
    {
        public PanelControl panelControl1;
        public SimpleButton btnYeni;
        public SimpleButton btnDuzenle;
        public GridControl gridControl1;
        public GridView gridView1;
        public PanelControl panelControl2;
        private Label lblAd;
        public TextEdit txtAd;
        private Label lblParola;
        public TextEdit txtParola;
        private Label lblPrimYuzde;
        public TextEdit txtPrimYuzde;
        private Label lblAcilisEkran;
        public ComboBox cmbAcilisEkran;
        public CheckBox chkAktif;
        public SimpleButton btnKaydet;
        private Label lblYetki;
        public CheckedListBox clbYetki;
        private ErrorProvider errorProvider1;

        // The user in the fields; 0 while a new one is written.
        private int KullaniciId = 0;
        /// <summary>
        /// The grid's rows are projected from this list, so btnDuzenle can look a focused row's Id
        /// up here to get the fields the grid leaves out.
        /// </summary>
        private List<frKullanici> Kullanicilar = new List<frKullanici>();
        // The rights shown, in the order of clbYetki's items.
        private List<frYetki> Yetkiler = new List<frYetki>();
        LibdbHelper db = new LibdbHelper();
        private IContainer components = null;

        public frmKullanici()
        {
            InitializeComponent();
        }

        private void ListeGetir()
        {
            // A null from Liste.Kullanici becomes an empty list, so the grid and the later First
            // lookup never meet null.
            Kullanicilar = Liste.Kullanici(db.con()) ?? new List<frKullanici>();
            // The passwords stay out of the list.
            gridControl1.DataSource = Kullanicilar.Select(k => new { k.Id, k.Ad, k.PrimYuzde, k.AcilisEkran }).ToList();
        }

        private void YetkiGetir()
        {
            // Unhooking the handler while the box is refilled stops filling the box from reaching
            // the per-right save in clbYetki_ItemCheck.
            clbYetki.ItemCheck -= clbYetki_ItemCheck;
            clbYetki.Items.Clear();
            Yetkiler = new List<frYetki>();
            // A new user has no id yet, so the box stays empty until the first save returns one.
            if (KullaniciId > 0)
            {
                // Toparla first adds, switched off, the rights the user has no row for yet.
                Yetki.Toparla(db.con(), KullaniciId);
                Yetkiler = Liste.Yetki(db.con(), KullaniciId) ?? new List<frYetki>();
                foreach (frYetki y in Yetkiler)
                {
                    clbYetki.Items.Add(y.Ad, y.Durum);
                }
            }
            clbYetki.ItemCheck += clbYetki_ItemCheck;
        }

        private void frmKullanici_Load(object sender, EventArgs e)
        {
            ListeGetir();
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            KullaniciId = 0;
            txtAd.Text = "";
            txtParola.Text = "";
            txtPrimYuzde.Text = "0";
            chkAktif.Checked = true;
            cmbAcilisEkran.SelectedIndex = 0;
            btnKaydet.Text = "Kaydet";
            YetkiGetir();
        }

        private void btnDuzenle_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, for example on an empty grid.
            if (gridView1.FocusedRowHandle < 0)
            {
                Msj.UyariGoster("Lütfen Kullanıcı Seçiniz");
                return;
            }
            int Id = Convert.ToInt32(gridView1.GetFocusedRowCellValue(gridView1.Columns["Id"]));
            // The Id came from a row built from Kullanicilar, so First finds it there.
            frKullanici Kullanici = Kullanicilar.First(k => k.Id == Id);
            errorProvider1.Clear();
            KullaniciId = Kullanici.Id;
            txtAd.Text = Kullanici.Ad;
            txtParola.Text = Kullanici.Parola;
            txtPrimYuzde.Text = Kullanici.PrimYuzde.ToString();
            chkAktif.Checked = Kullanici.Aktif;
            cmbAcilisEkran.SelectedItem = Kullanici.AcilisEkran;
            btnKaydet.Text = "Güncelle";
            YetkiGetir();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (Yetki.KullaniciIslemleri == false)
            {
                Msj.UyariGoster("Bu İşlem İçin Yetkiniz Yoktur!");
                return;
            }
            errorProvider1.Clear();
            if (txtAd.Text.Trim() == "")
            {
                errorProvider1.SetError(txtAd, "Lütfen Kullanıcı Adı Giriniz");
                return;
            }
            // The password is saved as typed, as the login screen looks it up.
            if (txtParola.Text.Trim() == "")
            {
                errorProvider1.SetError(txtParola, "Lütfen Parola Giriniz");
                return;
            }
            // An empty box saves 0 and "15" saves 15, while "abc" or "12.5" fails TryParse and
            // stops the save.
            int PrimYuzde = 0;
            if (txtPrimYuzde.Text.Trim() != "" && !int.TryParse(txtPrimYuzde.Text.Trim(), out PrimYuzde))
            {
                errorProvider1.SetError(txtPrimYuzde, "Lütfen Sayı Giriniz");
                return;
            }

            // The name is trimmed but the password is passed untrimmed; the trimmed password is
            // only used to reject a blank one.
            int Sonuc = Ekle.Kullanici(db.con(), KullaniciId, txtAd.Text.Trim(), txtParola.Text, chkAktif.Checked, PrimYuzde, Convert.ToString(cmbAcilisEkran.SelectedItem));
            // 0 means the save failed; any other value is the user's id, new or kept.
            if (Sonuc == 0)
            {
                Msj.UyariGoster("İşlem Başarısız");
                return;
            }
            KullaniciId = Sonuc;
            btnKaydet.Text = "Güncelle";
            ListeGetir();
            // After a first save KullaniciId is no longer 0, so the new user's rights now load.
            YetkiGetir();
        }

        private void clbYetki_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (Yetki.KullaniciIslemleri == false)
            {
                Msj.UyariGoster("Bu İşlem İçin Yetkiniz Yoktur!");
                // Setting NewValue back to CurrentValue cancels the click, so the box keeps its
                // old state.
                e.NewValue = e.CurrentValue;
                return;
            }
            // e.Index matches Yetkiler because YetkiGetir adds one item per right in list order.
            frYetki y = Yetkiler[e.Index];
            y.Durum = e.NewValue == CheckState.Checked;
            if (Ekle.Yetki(db.con(), y) == 0)
            {
                // Reverting Durum keeps the object in step with the cancelled check mark.
                y.Durum = !y.Durum;
                e.NewValue = e.CurrentValue;
                Msj.UyariGoster("İşlem Başarısız");
                return;
            }
            // The logged-in user's own rights take effect at once.
            if (y.KullaniciId == Global.AktifKullaniciId)
            {
                Yetki.YetkiCek(db.con(), y.KullaniciId);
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
        /// gridControl1 is added before the docked panels so its Fill takes only the space they
        /// leave.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            panelControl1 = new PanelControl();
            btnYeni = new SimpleButton();
            btnDuzenle = new SimpleButton();
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            panelControl2 = new PanelControl();
            lblAd = new Label();
            txtAd = new TextEdit();
            lblParola = new Label();
            txtParola = new TextEdit();
            lblPrimYuzde = new Label();
            txtPrimYuzde = new TextEdit();
            lblAcilisEkran = new Label();
            cmbAcilisEkran = new ComboBox();
            chkAktif = new CheckBox();
            btnKaydet = new SimpleButton();
            lblYetki = new Label();
            clbYetki = new CheckedListBox();
            errorProvider1 = new ErrorProvider(components);
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((ISupportInitialize)txtAd.Properties).BeginInit();
            ((ISupportInitialize)txtParola.Properties).BeginInit();
            ((ISupportInitialize)txtPrimYuzde.Properties).BeginInit();
            ((ISupportInitialize)errorProvider1).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Appearance.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
            panelControl1.Appearance.Options.UseFont = true;
            panelControl1.Controls.Add(btnYeni);
            panelControl1.Controls.Add(btnDuzenle);
            panelControl1.Dock = DockStyle.Top;
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(860, 48);
            panelControl1.TabIndex = 0;
            // 
            // btnYeni
            // 
            btnYeni.Location = new Point(9, 8);
            btnYeni.Name = "btnYeni";
            btnYeni.Size = new Size(120, 32);
            btnYeni.TabIndex = 0;
            btnYeni.Text = "Yeni Kullanıcı";
            btnYeni.Click += new EventHandler(btnYeni_Click);
            // 
            // btnDuzenle
            // 
            btnDuzenle.Location = new Point(135, 8);
            btnDuzenle.Name = "btnDuzenle";
            btnDuzenle.Size = new Size(90, 32);
            btnDuzenle.TabIndex = 1;
            btnDuzenle.Text = "Düzenle";
            btnDuzenle.Click += new EventHandler(btnDuzenle_Click);
            // 
            // gridControl1
            // 
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.TabIndex = 1;
            gridControl1.DoubleClick += new EventHandler(btnDuzenle_Click);
            // 
            // panelControl2
            // 
            panelControl2.Appearance.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
            panelControl2.Appearance.Options.UseFont = true;
            panelControl2.Controls.Add(lblAd);
            panelControl2.Controls.Add(txtAd);
            panelControl2.Controls.Add(lblParola);
            panelControl2.Controls.Add(txtParola);
            panelControl2.Controls.Add(lblPrimYuzde);
            panelControl2.Controls.Add(txtPrimYuzde);
            panelControl2.Controls.Add(lblAcilisEkran);
            panelControl2.Controls.Add(cmbAcilisEkran);
            panelControl2.Controls.Add(chkAktif);
            panelControl2.Controls.Add(btnKaydet);
            panelControl2.Controls.Add(lblYetki);
            panelControl2.Controls.Add(clbYetki);
            panelControl2.Dock = DockStyle.Right;
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new Size(330, 512);
            panelControl2.TabIndex = 2;
            // 
            // lblAd
            // 
            lblAd.Location = new Point(10, 14);
            lblAd.Name = "lblAd";
            lblAd.Size = new Size(110, 23);
            lblAd.Text = "Kullanıcı Adı :";
            // 
            // txtAd
            // 
            txtAd.Location = new Point(125, 10);
            txtAd.Name = "txtAd";
            txtAd.Size = new Size(190, 28);
            txtAd.TabIndex = 0;
            // 
            // lblParola
            // 
            lblParola.Location = new Point(10, 48);
            lblParola.Name = "lblParola";
            lblParola.Size = new Size(110, 23);
            lblParola.Text = "Parola :";
            // 
            // txtParola
            // 
            txtParola.Location = new Point(125, 44);
            txtParola.Name = "txtParola";
            txtParola.Size = new Size(190, 28);
            txtParola.TabIndex = 1;
            // 
            // lblPrimYuzde
            // 
            lblPrimYuzde.Location = new Point(10, 82);
            lblPrimYuzde.Name = "lblPrimYuzde";
            lblPrimYuzde.Size = new Size(110, 23);
            lblPrimYuzde.Text = "Prim Yüzde :";
            // 
            // txtPrimYuzde
            // 
            txtPrimYuzde.Location = new Point(125, 78);
            txtPrimYuzde.Name = "txtPrimYuzde";
            txtPrimYuzde.Size = new Size(190, 28);
            txtPrimYuzde.TabIndex = 2;
            txtPrimYuzde.Text = "0";
            // 
            // lblAcilisEkran
            // 
            lblAcilisEkran.Location = new Point(10, 116);
            lblAcilisEkran.Name = "lblAcilisEkran";
            lblAcilisEkran.Size = new Size(110, 23);
            lblAcilisEkran.Text = "Açılış Ekranı :";
            // 
            // cmbAcilisEkran
            // 
            cmbAcilisEkran.DropDownStyle = ComboBoxStyle.DropDownList;
            // The screens the start can open after login (Program.cs).
            cmbAcilisEkran.Items.AddRange(new object[] { "AnaEkran", "Satis" });
            cmbAcilisEkran.Location = new Point(125, 112);
            cmbAcilisEkran.Name = "cmbAcilisEkran";
            cmbAcilisEkran.Size = new Size(190, 28);
            cmbAcilisEkran.TabIndex = 3;
            cmbAcilisEkran.SelectedIndex = 0;
            // 
            // chkAktif
            // 
            chkAktif.Checked = true;
            chkAktif.Location = new Point(125, 146);
            chkAktif.Name = "chkAktif";
            chkAktif.Size = new Size(100, 24);
            chkAktif.TabIndex = 4;
            chkAktif.Text = "Aktif";
            // 
            // btnKaydet
            // 
            btnKaydet.Location = new Point(215, 176);
            btnKaydet.Name = "btnKaydet";
            btnKaydet.Size = new Size(100, 32);
            btnKaydet.TabIndex = 5;
            btnKaydet.Text = "Kaydet";
            btnKaydet.Click += new EventHandler(btnKaydet_Click);
            // 
            // lblYetki
            // 
            lblYetki.Location = new Point(10, 218);
            lblYetki.Name = "lblYetki";
            lblYetki.Size = new Size(110, 23);
            lblYetki.Text = "Yetkiler :";
            // 
            // clbYetki
            // 
            clbYetki.CheckOnClick = true;
            clbYetki.Location = new Point(10, 244);
            clbYetki.Name = "clbYetki";
            clbYetki.Size = new Size(305, 256);
            clbYetki.TabIndex = 6;
            clbYetki.ItemCheck += new ItemCheckEventHandler(clbYetki_ItemCheck);
            // 
            // errorProvider1
            // 
            errorProvider1.ContainerControl = this;
            // 
            // frmKullanici
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(860, 560);
            Controls.Add(gridControl1);
            Controls.Add(panelControl2);
            Controls.Add(panelControl1);
            Name = "frmKullanici";
            Text = "Kullanıcı İşlemleri";
            Load += new EventHandler(frmKullanici_Load);
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ((ISupportInitialize)txtAd.Properties).EndInit();
            ((ISupportInitialize)txtParola.Properties).EndInit();
            ((ISupportInitialize)txtPrimYuzde.Properties).EndInit();
            ((ISupportInitialize)errorProvider1).EndInit();
            ResumeLayout(false);
        }
    }
}
