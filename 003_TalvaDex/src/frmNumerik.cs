/*
 * Number and password pad. Its key buttons are built in a loop, using the current culture's
 * decimal separator. Each key appends its text to the box, and C clears it. Tamam either checks a
 * password against the return right or parses the text into Sayi. The caller should read Sayi only
 * after the dialog returns OK.
 */
using DevExpress.XtraEditors;
using Lib;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace TalvaDex
{
    /// <summary>
    /// Numeric pad of the sales screen; Sayi is the number typed. Islem names what it is for:
    /// "IadeSifre" takes the password of a user with the return right and sets
    /// Global.IadeOnayAlındı (anything else leaves it false), "IskontoYuzde" a discount
    /// percentage and "AlinanPara" the money received. Deger is shown beside it (the amount).
    /// </summary>
    public class frmNumerik : Form
    {
        private Label lblBilgi;
        public TextEdit txtSayi;
        public SimpleButton btnTamam;
        public SimpleButton btnIptal;
        private FlowLayoutPanel pnlTuslar;

        /// <summary>
        /// Set once in the constructor; it picks both the label and the branch Tamam takes.
        /// </summary>
        private string Islem = "";
        /// <summary>
        /// Stays 0 unless Tamam parses a valid number.
        /// </summary>
        public decimal Sayi = 0;
        LibdbHelper db = new LibdbHelper();
        private IContainer components = null;

        public frmNumerik(string Deger, string _Islem)
        {
            Islem = _Islem;
            InitializeComponent();
            if (Islem == "IadeSifre")
            {
                // Each return asks anew: an earlier approval does not carry over.
                Global.IadeOnayAlındı = false;
                lblBilgi.Text = "İade Onayı İçin Parola :";
                txtSayi.UseSystemPasswordChar = true;
            }
            else if (Islem == "IskontoYuzde")
            {
                lblBilgi.Text = "İskonto Yüzdesi (Tutar : " + Deger + ") :";
            }
            else if (Islem == "AlinanPara")
            {
                lblBilgi.Text = "Alınan Para (Tutar : " + Deger + ") :";
            }
        }

        private void Tus_Click(object sender, EventArgs e)
        {
            string tus = ((Control)sender).Text;
            // Example with a comma separator: pressing 1, 2, comma, 5 gives "12,5".
            txtSayi.Text = tus == "C" ? "" : txtSayi.Text + tus;
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            if (Islem == "IadeSifre")
            {
                frKullanici k = Bilgi.Kullanici(db.con(), txtSayi.Text);
                // The user must be found and must have a permission named "İade Alımı" with Durum
                // true; a null permission list counts as empty.
                Global.IadeOnayAlındı = k != null && (Liste.Yetki(db.con(), k.Id) ?? new System.Collections.Generic.List<frYetki>()).Any(u => u.Ad == "İade Alımı" && u.Durum);
                if (Global.IadeOnayAlındı == false)
                {
                    Msj.UyariGoster("Bu İşlem İçin Yetkiniz Yoktur!");
                }
                // A refusal returns Cancel, the same result the İptal button gives.
                DialogResult = Global.IadeOnayAlındı ? DialogResult.OK : DialogResult.Cancel;
                return;
            }
            decimal sayi;
            // Parsing uses the current culture, matching the pad's separator key. Empty text fails
            // here, and no range is checked.
            if (!decimal.TryParse(txtSayi.Text.Trim(), out sayi))
            {
                Msj.UyariGoster("Lütfen Geçerli Bir Sayı Giriniz!");
                return;
            }
            Sayi = sayi;
            DialogResult = DialogResult.OK;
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
            lblBilgi = new Label();
            txtSayi = new TextEdit();
            pnlTuslar = new FlowLayoutPanel();
            btnTamam = new SimpleButton();
            btnIptal = new SimpleButton();
            ((ISupportInitialize)txtSayi.Properties).BeginInit();
            SuspendLayout();
            // 
            // lblBilgi
            // 
            lblBilgi.Location = new Point(10, 10);
            lblBilgi.Name = "lblBilgi";
            lblBilgi.Size = new Size(250, 23);
            // 
            // txtSayi
            // 
            txtSayi.Location = new Point(10, 36);
            txtSayi.Name = "txtSayi";
            txtSayi.Size = new Size(250, 34);
            txtSayi.TabIndex = 0;
            // 
            // pnlTuslar
            // 
            pnlTuslar.Location = new Point(10, 76);
            pnlTuslar.Name = "pnlTuslar";
            pnlTuslar.Size = new Size(264, 248);
            foreach (string tus in new[] { "7", "8", "9", "4", "5", "6", "1", "2", "3", "0", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, "C" })
            {
                SimpleButton b = new SimpleButton { Text = tus, Size = new Size(78, 53), TabStop = false };
                b.Click += new EventHandler(Tus_Click);
                pnlTuslar.Controls.Add(b);
            }
            // 
            // btnTamam
            // 
            btnTamam.Location = new Point(140, 330);
            btnTamam.Name = "btnTamam";
            btnTamam.Size = new Size(120, 40);
            btnTamam.TabIndex = 1;
            btnTamam.Text = "Tamam";
            btnTamam.Click += new EventHandler(btnTamam_Click);
            // 
            // btnIptal
            // 
            btnIptal.DialogResult = DialogResult.Cancel;
            btnIptal.Location = new Point(10, 330);
            btnIptal.Name = "btnIptal";
            btnIptal.Size = new Size(120, 40);
            btnIptal.TabIndex = 2;
            btnIptal.Text = "İptal";
            // 
            // frmNumerik
            // 
            AcceptButton = btnTamam;
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnIptal;
            ClientSize = new Size(284, 380);
            Controls.Add(lblBilgi);
            Controls.Add(txtSayi);
            Controls.Add(pnlTuslar);
            Controls.Add(btnTamam);
            Controls.Add(btnIptal);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmNumerik";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Sayı Giriniz";
            ((ISupportInitialize)txtSayi.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
