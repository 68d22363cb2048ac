/*
 * A dialog that enters or edits an account record: name, contact person, tax office and number,
 * two phones, address, city, district and an opening debt. When opened with a positive id, Load
 * fills the fields through CariGeldi and relabels the button. Clicking the button checks the name
 * and then calls CariEkle. CariEkle saves the account, may book a voucher for the opening debt,
 * refreshes the open list form and closes the dialog.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalvaDex
{
    public class frmBackYeniCari : Form
    {
        private Label label3;
        private Label label4;
        private PanelControl panelControl4;
        private TextEdit txtYetkili;
        private TextEdit txtVD;
        private TextEdit txtVN;
        private Label label8;
        private PanelControl panelControl3;
        private Label label5;
        private RichTextBox txtAdres;
        private TextEdit txtAcilisBorc;
        private Label label2;
        private PanelControl panelControl2;
        private TextEdit txtTel1;
        private Label label6;
        private TextEdit txtTel2;
        private Label label7;
        private PanelControl panelControl1;
        private TextEdit txtCariAd;
        private Label label1;
        private ErrorProvider errorProvider1;
        private SimpleButton btnVazgec;
        private SimpleButton btnEkle;
        private PanelControl panelControl5;
        private Label label9;
        private PanelControl pnlIlce;
        private Label lblIlce;
        private TextEdit txtIlce;
        private TextEdit txtIl;

        /// <summary>
        /// Zero leaves the fields blank; a positive value makes Load fetch that record. The value
        /// is passed to Lib.Ekle.Cari in both cases.
        /// </summary>
        private int CariId = 0;
        Lib.LibdbHelper db = new Lib.LibdbHelper();
        private IContainer components = null;

        /// <summary>
        /// The id is stored before InitializeComponent so that it is set by the time the Load event
        /// reads it.
        /// </summary>
        public frmBackYeniCari(int _CariId)
        {
            CariId = _CariId;
            InitializeComponent();
        }

        /// <summary>
        /// Earlier error marks are cleared first. An exactly empty name marks the field and stops
        /// before anything is saved.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            if (txtCariAd.Text == "")
            {
                errorProvider1.SetError(txtCariAd, "Lütfen Cari Adı Giriniz");
                return;
            }

            // On success CariEkle has already closed the form, so only a failure reaches the
            // warning.
            if (!CariEkle())
                Msj.UyariGoster("İşlem Başarısız");
        }


        /// <summary>
        /// Any exception while reading returns false and leaves the remaining fields as they were.
        /// Disabling the opening-debt box means edits cannot enter a new opening amount.
        /// </summary>
        public bool CariGeldi()
        {
            try
            {
                Lib.frCari Cari = Lib.Bilgi.Cari(db.con(), CariId);
                txtCariAd.Text = Cari.Ad;
                txtYetkili.Text = Cari.Yetkili;
                txtVD.Text = Cari.VDaire;
                txtVN.Text = Cari.VNo;
                txtTel1.Text = Cari.Telefon;
                txtTel2.Text = Cari.Tel1;
                txtAdres.Text = Cari.Adres;
                txtIl.Text = Cari.Il;
                txtIlce.Text = Cari.Ilce;
                txtAcilisBorc.Enabled = false;
                btnEkle.Text = "Güncelle";
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The account is saved first because the voucher needs the id it returns (Sonuc).
        /// </summary>
        public bool CariEkle()
        {
            try
            {
                int Sonuc = Lib.Ekle.Cari(db.con(), CariId, txtCariAd.Text.Trim(), 1, txtTel1.Text.Trim(), txtTel2.Text.Trim(), txtAdres.Text.Trim(), txtYetkili.Text.Trim(), txtVD.Text.Trim(), txtVN.Text.Trim(), txtIl.Text.Trim(), txtIlce.Text.Trim(), "Back");
                // Writing "0" back into the box lets the decimal check pass and books nothing.
                if (txtAcilisBorc.Text == "")
                {
                    txtAcilisBorc.Text = "0";
                }

                // If the check fails, no voucher is written, but the saved account still leads to
                // the refresh and Close below.
                bool DecimalKontrol = Lib.Genel.DecimalKontrol(txtAcilisBorc.Text.Trim());
                if (DecimalKontrol)
                {
                    // Zero or negative amounts, or an account that was not saved, book nothing; a
                    // positive amount becomes a one-line voucher with quantity 1.
                    if (Sonuc > 0 && Convert.ToDecimal(txtAcilisBorc.Text) > 0)
                    {
                        Lib.frFis FisMdl = new Lib.frFis()
                        {
                            Aktif = true,
                            CariId = Sonuc,
                            KullaniciId = Lib.Global.AktifKullaniciId,
                            Tarih = DateTime.Now,
                            Tip = 5,
                            Aciklama = "Açılış Borç"
                        };
                        // The detail line is written only if the voucher got a positive id.
                        int FisId = Lib.Ekle.Fis(db.con(), FisMdl);
                        int FisDetayId = 0;
                        if (FisId > 0)
                        {
                            // For example, an entry of "250" gives one line with Fiyat 250, Miktar
                            // 1 and UrunId 0.
                            Lib.frFisDetay FisDetayMdl = new Lib.frFisDetay()
                            {
                                Aktif = true,
                                FisId = FisId,
                                Fiyat = Convert.ToDecimal(txtAcilisBorc.Text.Trim()),
                                Miktar = 1,
                                CariId = Sonuc,
                                UrunId = 0
                            };
                            FisDetayId = Lib.Ekle.FisDetay(db.con(), FisDetayMdl);
                        }
                    }
                }


                // A non-positive Sonuc (the account was not saved) leaves the dialog open and the
                // list unrefreshed, and returns false.
                if (Sonuc > 0)
                {

                    // The list form is found by its name among the open forms and reloaded before
                    // this dialog closes.
                    frmBackCariIslemleri frm = (frmBackCariIslemleri)Application.OpenForms["frmBackCariIslemleri"];
                    frm.ListeGetirCari(true, false, 0);
                    Close();
                }
                return Sonuc > 0;
            }
            catch (Exception)
            {

                // Anything written before the exception is not undone here; btnEkle_Click then
                // shows the failure warning.
                return false;
            }
        }

        private void frmBackYeniCari_Load(object sender, EventArgs e)
        {
            if (CariId > 0)
            {
                CariGeldi();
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
        /// Enter triggers btnEkle as the AcceptButton. Its DialogResult None keeps the dialog open
        /// until CariEkle closes it, while btnVazgec's Cancel result closes the dialog without
        /// saving.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmBackYeniCari));
            label3 = new Label();
            label4 = new Label();
            panelControl4 = new PanelControl();
            txtYetkili = new TextEdit();
            txtVD = new TextEdit();
            txtVN = new TextEdit();
            label8 = new Label();
            panelControl3 = new PanelControl();
            label5 = new Label();
            txtAdres = new RichTextBox();
            txtAcilisBorc = new TextEdit();
            label2 = new Label();
            panelControl2 = new PanelControl();
            txtTel1 = new TextEdit();
            label6 = new Label();
            txtTel2 = new TextEdit();
            label7 = new Label();
            panelControl1 = new PanelControl();
            txtCariAd = new TextEdit();
            label1 = new Label();
            errorProvider1 = new ErrorProvider(components);
            btnVazgec = new SimpleButton();
            btnEkle = new SimpleButton();
            panelControl5 = new PanelControl();
            label9 = new Label();
            pnlIlce = new PanelControl();
            lblIlce = new Label();
            txtIl = new TextEdit();
            txtIlce = new TextEdit();
            ((ISupportInitialize)panelControl4).BeginInit();
            panelControl4.SuspendLayout();
            ((ISupportInitialize)txtYetkili.Properties).BeginInit();
            ((ISupportInitialize)txtVD.Properties).BeginInit();
            ((ISupportInitialize)txtVN.Properties).BeginInit();
            ((ISupportInitialize)panelControl3).BeginInit();
            panelControl3.SuspendLayout();
            ((ISupportInitialize)txtAcilisBorc.Properties).BeginInit();
            ((ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((ISupportInitialize)txtTel1.Properties).BeginInit();
            ((ISupportInitialize)txtTel2.Properties).BeginInit();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)txtCariAd.Properties).BeginInit();
            ((ISupportInitialize)errorProvider1).BeginInit();
            ((ISupportInitialize)panelControl5).BeginInit();
            panelControl5.SuspendLayout();
            ((ISupportInitialize)pnlIlce).BeginInit();
            pnlIlce.SuspendLayout();
            ((ISupportInitialize)txtIl.Properties).BeginInit();
            ((ISupportInitialize)txtIlce.Properties).BeginInit();
            SuspendLayout();
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
            label3.Location = new Point(8, 9);
            label3.Name = "label3";
            label3.Size = new Size(62, 23);
            label3.TabIndex = 4;
            label3.Text = "Yetkili :";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
            label4.Location = new Point(7, 49);
            label4.Name = "label4";
            label4.Size = new Size(114, 23);
            label4.TabIndex = 6;
            label4.Text = "Vergi Dairesi :";
            // 
            // panelControl4
            // 
            panelControl4.Appearance.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
            panelControl4.Appearance.Options.UseFont = true;
            panelControl4.Controls.Add(txtYetkili);
            panelControl4.Controls.Add(label3);
            panelControl4.Controls.Add(txtVD);
            panelControl4.Controls.Add(label4);
            panelControl4.Controls.Add(txtVN);
            panelControl4.Controls.Add(label8);
            panelControl4.Location = new Point(9, 63);
            panelControl4.Margin = new Padding(3, 2, 3, 2);
            panelControl4.Name = "panelControl4";
            panelControl4.Size = new Size(272, 122);
            panelControl4.TabIndex = 15;
            // 
            // txtYetkili
            // 
            txtYetkili.Location = new Point(131, 5);
            txtYetkili.Margin = new Padding(3, 2, 3, 2);
            txtYetkili.Name = "txtYetkili";
            txtYetkili.Properties.Appearance.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
            txtYetkili.Properties.Appearance.Options.UseFont = true;
            txtYetkili.Size = new Size(133, 28);
            txtYetkili.TabIndex = 5;
            // 
            // txtVD
            // 
            txtVD.Location = new Point(131, 46);
            txtVD.Margin = new Padding(3, 2, 3, 2);
            txtVD.Name = "txtVD";
            txtVD.Properties.Appearance.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
            txtVD.Properties.Appearance.Options.UseFont = true;
            txtVD.Size = new Size(133, 28);
            txtVD.TabIndex = 6;
            // 
            // txtVN
            // 
            txtVN.Location = new Point(131, 85);
            txtVN.Margin = new Padding(3, 2, 3, 2);
            txtVN.Name = "txtVN";
            txtVN.Properties.Appearance.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
            txtVN.Properties.Appearance.Options.UseFont = true;
            txtVN.Size = new Size(133, 28);
            txtVN.TabIndex = 7;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
            label8.Location = new Point(8, 89);
            label8.Name = "label8";
            label8.Size = new Size(86, 23);
            label8.TabIndex = 15;
            label8.Text = "Vergi No :";
            // 
            // panelControl3
            // 
            panelControl3.Appearance.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
            panelControl3.Appearance.Options.UseFont = true;
            panelControl3.Controls.Add(label5);
            panelControl3.Controls.Add(txtAdres);
            panelControl3.Location = new Point(9, 241);
            panelControl3.Margin = new Padding(3, 2, 3, 2);
            panelControl3.Name = "panelControl3";
            panelControl3.Size = new Size(537, 59);
            panelControl3.TabIndex = 17;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(8, 10);
            label5.Name = "label5";
            label5.Size = new Size(62, 23);
            label5.TabIndex = 9;
            label5.Text = "Adres :";
            // 
            // txtAdres
            // 
            txtAdres.Location = new Point(131, 6);
            txtAdres.Margin = new Padding(3, 2, 3, 2);
            txtAdres.Name = "txtAdres";
            txtAdres.Size = new Size(393, 43);
            txtAdres.TabIndex = 11;
            txtAdres.Text = "";
            // 
            // txtAcilisBorc
            // 
            txtAcilisBorc.EditValue = "";
            txtAcilisBorc.Location = new Point(115, 85);
            txtAcilisBorc.Margin = new Padding(3, 2, 3, 2);
            txtAcilisBorc.Name = "txtAcilisBorc";
            txtAcilisBorc.Properties.Appearance.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
            txtAcilisBorc.Properties.Appearance.Options.UseFont = true;
            txtAcilisBorc.Size = new Size(133, 28);
            txtAcilisBorc.TabIndex = 10;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
            label2.Location = new Point(5, 89);
            label2.Name = "label2";
            label2.Size = new Size(96, 23);
            label2.TabIndex = 16;
            label2.Text = "Açılış Borç :";
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(txtAcilisBorc);
            panelControl2.Controls.Add(label2);
            panelControl2.Controls.Add(txtTel1);
            panelControl2.Controls.Add(label6);
            panelControl2.Controls.Add(txtTel2);
            panelControl2.Controls.Add(label7);
            panelControl2.Location = new Point(287, 63);
            panelControl2.Margin = new Padding(3, 2, 3, 2);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new Size(260, 122);
            panelControl2.TabIndex = 16;
            // 
            // txtTel1
            // 
            txtTel1.Location = new Point(115, 5);
            txtTel1.Margin = new Padding(3, 2, 3, 2);
            txtTel1.Name = "txtTel1";
            txtTel1.Properties.Appearance.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
            txtTel1.Properties.Appearance.Options.UseFont = true;
            txtTel1.Size = new Size(133, 28);
            txtTel1.TabIndex = 8;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
            label6.Location = new Point(5, 9);
            label6.Name = "label6";
            label6.Size = new Size(73, 23);
            label6.TabIndex = 10;
            label6.Text = "Telefon :";
            // 
            // txtTel2
            // 
            txtTel2.Location = new Point(115, 46);
            txtTel2.Margin = new Padding(3, 2, 3, 2);
            txtTel2.Name = "txtTel2";
            txtTel2.Properties.Appearance.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
            txtTel2.Properties.Appearance.Options.UseFont = true;
            txtTel2.Size = new Size(133, 28);
            txtTel2.TabIndex = 9;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
            label7.Location = new Point(5, 49);
            label7.Name = "label7";
            label7.Size = new Size(87, 23);
            label7.TabIndex = 14;
            label7.Text = "Telefon 2 :";
            // 
            // panelControl1
            // 
            panelControl1.Appearance.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
            panelControl1.Appearance.Options.UseFont = true;
            panelControl1.Controls.Add(txtCariAd);
            panelControl1.Controls.Add(label1);
            panelControl1.Location = new Point(9, 9);
            panelControl1.Margin = new Padding(3, 2, 3, 2);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(537, 49);
            panelControl1.TabIndex = 14;
            // 
            // txtCariAd
            // 
            txtCariAd.Location = new Point(131, 9);
            txtCariAd.Margin = new Padding(3, 2, 3, 2);
            txtCariAd.Name = "txtCariAd";
            txtCariAd.Properties.Appearance.Font = new Font("Segoe UI", 10.2F, FontStyle.Regular, GraphicsUnit.Point, 162);
            txtCariAd.Properties.Appearance.Options.UseFont = true;
            txtCariAd.Size = new Size(395, 30);
            txtCariAd.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(8, 14);
            label1.Name = "label1";
            label1.Size = new Size(79, 23);
            label1.TabIndex = 0;
            label1.Text = "Cari Adı :";
            // 
            // errorProvider1
            // 
            errorProvider1.ContainerControl = this;
            // 
            // btnVazgec
            // 
            btnVazgec.Appearance.Font = new Font("Segoe UI", 10.2F, FontStyle.Regular, GraphicsUnit.Point, 162);
            btnVazgec.Appearance.Options.UseFont = true;
            btnVazgec.DialogResult = DialogResult.Cancel;
            btnVazgec.Image = (Image)resources.GetObject("btnVazgec.Image");
            btnVazgec.Location = new Point(264, 311);
            btnVazgec.Margin = new Padding(3, 2, 3, 2);
            btnVazgec.Name = "btnVazgec";
            btnVazgec.Size = new Size(127, 38);
            btnVazgec.TabIndex = 20;
            btnVazgec.Text = "İptal";
            // 
            // btnEkle
            // 
            btnEkle.Appearance.Font = new Font("Segoe UI", 10.2F, FontStyle.Regular, GraphicsUnit.Point, 162);
            btnEkle.Appearance.Options.UseFont = true;
            btnEkle.DialogResult = DialogResult.None;
            btnEkle.Image = (Image)resources.GetObject("btnEkle.Image");
            btnEkle.Location = new Point(396, 311);
            btnEkle.Margin = new Padding(3, 2, 3, 2);
            btnEkle.Name = "btnEkle";
            btnEkle.Size = new Size(151, 38);
            btnEkle.TabIndex = 19;
            btnEkle.Text = "Ekle";
            btnEkle.Click += new EventHandler(btnEkle_Click);
            // 
            // panelControl5
            // 
            panelControl5.Controls.Add(txtIl);
            panelControl5.Controls.Add(label9);
            panelControl5.Location = new Point(9, 192);
            panelControl5.Margin = new Padding(4);
            panelControl5.Name = "panelControl5";
            panelControl5.Size = new Size(272, 43);
            panelControl5.TabIndex = 21;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
            label9.Location = new Point(8, 9);
            label9.Name = "label9";
            label9.Size = new Size(57, 23);
            label9.TabIndex = 16;
            label9.Text = "Şehir :";
            // 
            // pnlIlce
            // 
            pnlIlce.Controls.Add(txtIlce);
            pnlIlce.Controls.Add(lblIlce);
            pnlIlce.Location = new Point(287, 192);
            pnlIlce.Margin = new Padding(4);
            pnlIlce.Name = "pnlIlce";
            pnlIlce.Size = new Size(260, 43);
            pnlIlce.TabIndex = 22;
            // 
            // lblIlce
            // 
            lblIlce.AutoSize = true;
            lblIlce.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
            lblIlce.Location = new Point(5, 9);
            lblIlce.Name = "lblIlce";
            lblIlce.Size = new Size(45, 23);
            lblIlce.TabIndex = 16;
            lblIlce.Text = "İlçe :";
            // 
            // txtIl
            // 
            txtIl.Location = new Point(131, 6);
            txtIl.Margin = new Padding(3, 2, 3, 2);
            txtIl.Name = "txtIl";
            txtIl.Properties.Appearance.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
            txtIl.Properties.Appearance.Options.UseFont = true;
            txtIl.Size = new Size(133, 28);
            txtIl.TabIndex = 17;
            // 
            // txtIlce
            // 
            txtIlce.EditValue = "";
            txtIlce.Location = new Point(115, 6);
            txtIlce.Margin = new Padding(3, 2, 3, 2);
            txtIlce.Name = "txtIlce";
            txtIlce.Properties.Appearance.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
            txtIlce.Properties.Appearance.Options.UseFont = true;
            txtIlce.Size = new Size(133, 28);
            txtIlce.TabIndex = 17;
            // 
            // frmBackYeniCari
            // 
            AcceptButton = btnEkle;
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnVazgec;
            ClientSize = new Size(552, 358);
            Controls.Add(pnlIlce);
            Controls.Add(panelControl5);
            Controls.Add(panelControl4);
            Controls.Add(panelControl3);
            Controls.Add(panelControl2);
            Controls.Add(panelControl1);
            Controls.Add(btnVazgec);
            Controls.Add(btnEkle);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(3, 2, 3, 2);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmBackYeniCari";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Cari Ekle";
            Load += new EventHandler(frmBackYeniCari_Load);
            ((ISupportInitialize)panelControl4).EndInit();
            panelControl4.ResumeLayout(false);
            panelControl4.PerformLayout();
            ((ISupportInitialize)txtYetkili.Properties).EndInit();
            ((ISupportInitialize)txtVD.Properties).EndInit();
            ((ISupportInitialize)txtVN.Properties).EndInit();
            ((ISupportInitialize)panelControl3).EndInit();
            panelControl3.ResumeLayout(false);
            panelControl3.PerformLayout();
            ((ISupportInitialize)txtAcilisBorc.Properties).EndInit();
            ((ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            panelControl2.PerformLayout();
            ((ISupportInitialize)txtTel1.Properties).EndInit();
            ((ISupportInitialize)txtTel2.Properties).EndInit();
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((ISupportInitialize)txtCariAd.Properties).EndInit();
            ((ISupportInitialize)errorProvider1).EndInit();
            ((ISupportInitialize)panelControl5).EndInit();
            panelControl5.ResumeLayout(false);
            panelControl5.PerformLayout();
            ((ISupportInitialize)pnlIlce).EndInit();
            pnlIlce.ResumeLayout(false);
            pnlIlce.PerformLayout();
            ((ISupportInitialize)txtIl.Properties).EndInit();
            ((ISupportInitialize)txtIlce.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
