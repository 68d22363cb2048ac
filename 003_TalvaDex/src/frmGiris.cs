/*
 * Password login dialog built in code without a designer file. The button, or Enter, looks the
 * user up by the typed password. On a miss, it shows one of two messages, clears the box and waits
 * for another try. On a match, it fills the Global fields and Login.Kullanicim, loads the user's
 * permissions and returns OK to the caller.
 */
using DevExpress.XtraEditors;
using Lib;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace TalvaDex
{
    /// <summary>
    /// Password screen of the start: the user is found by password alone, as Bilgi.Kullanici does.
    /// </summary>
    public class frmGiris : Form
    {
        LibdbHelper db = new LibdbHelper();
        public TextEdit txtParola = new TextEdit();
        public SimpleButton btnGiris = new SimpleButton();
        Label lblParola = new Label();

        public frmGiris()
        {
            Text = "Giriş";
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(320, 120);
            lblParola.Text = "Parola";
            lblParola.Location = new Point(20, 24);
            lblParola.Size = new Size(80, 20);
            txtParola.Location = new Point(100, 20);
            txtParola.Size = new Size(200, 24);
            txtParola.UseSystemPasswordChar = true;
            btnGiris.Text = "Giriş";
            btnGiris.Location = new Point(200, 64);
            btnGiris.Size = new Size(100, 32);
            btnGiris.Click += new EventHandler(btnGiris_Click);
            Controls.Add(lblParola);
            Controls.Add(txtParola);
            Controls.Add(btnGiris);
            AcceptButton = btnGiris;
            // A missing or unset background path leaves the default background.
            if (File.Exists(Ayar.GirisArkaPlan ?? ""))
                BackgroundImage = Image.FromFile(Ayar.GirisArkaPlan);
        }

        private void btnGiris_Click(object sender, EventArgs e)
        {
            frKullanici kullanici = Bilgi.Kullanici(db.con(), txtParola.Text);
            if (kullanici == null)
            {
                // GirisHata chooses between the connection message and the wrong-password message.
                // It is reset so that the next attempt starts from false.
                MessageBox.Show(Global.GirisHata ? "Veritabanına Bağlanılamadı!" : "Parola Hatalı!", "Giriş", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Global.GirisHata = false;
                txtParola.Text = "";
                txtParola.Focus();
                return;
            }

            // The globals are filled before the permission calls, and both permission calls use
            // the same Id.
            Global.AktifKullaniciId = kullanici.Id;
            Global.AktifKullanici = kullanici.Ad;
            Login.Kullanicim = kullanici;
            Global.PcAdi = Genel.GetPcAdi();
            Global.LocalIp = Genel.GetLocalIp();
            Yetki.Toparla(db.con(), kullanici.Id);
            Yetki.YetkiCek(db.con(), kullanici.Id);
            // Setting DialogResult closes the modal dialog with OK.
            DialogResult = DialogResult.OK;
        }
    }
}
