/*
 * Fills the editors from Reg on load and writes them back under the same keys on save, but only
 * after the typed SQL connection opens. A successful save then sets AyarlarYapildi and reloads all
 * values with Reg.TopluOku. The company record for FirmaId has its own read on load and its own
 * save button, both against db.Sunucu(). A backup goes to a chosen folder through
 * Lib.Genel.Yedekle. The layout is built in code by Satir, which stacks caption and editor rows 32
 * pixels apart.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace TalvaDex
{
    /// <summary>
    /// Settings dialog: the values Reg.TopluOku loads into Lib.Ayar, the printers, the shop
    /// database connection, the company record on the central database and a backup.
    /// </summary>
    public class frmAyarlar : Form
    {
        public TextEdit txtFirmaAdi;
        public TextEdit txtFirmaVergiNo;
        public ComboBox cmbBolge;
        public TextEdit txtGirisArkaPlan;
        public TextEdit txtLoginKonum;
        public TextEdit txtTeraziModel;
        public TextEdit txtTeraziPort;
        public TextEdit txtSatirLedPort;
        public TextEdit txtCekmecePort;
        public TextEdit txtHuginIpNumarasi;
        public TextEdit txtHuginTcpPort;
        public TextEdit txtHuginSeriNo;
        public TextEdit txtTicari1ApiKey;
        public TextEdit txtTicari1SecretKey;
        public TextEdit txtTicari1MusteriId;
        public CheckBox chkYazdirmadanOnceOnizle;
        public CheckBox chkSatisOtomatikYazdir;
        public CheckBox chkDokunmatik;
        public CheckBox chkHugin;
        public CheckBox chkMusteriEkran;
        public CheckBox chkFiyatGosterPenceresi;
        public CheckBox chkAlinanParaSor;
        public CheckBox chkSatisSonrasiCekmece;
        public CheckBox chkSaticiSor;
        public CheckBox chkIsimlerBuyuk;
        public CheckBox chkTicari1Aktif;
        public ComboBox cmbFisYazici;
        public ComboBox cmbEtiketYazici;
        public ComboBox cmbYaziciTipi;
        public TextEdit txtSqlServer;
        public TextEdit txtSqlData;
        public TextEdit txtSqlUser;
        /// <summary>
        /// A plain TextBox rather than a TextEdit, so that UseSystemPasswordChar can mask it in
        /// InitializeComponent; txtFSifre is the same.
        /// </summary>
        public TextBox txtSqlPass;
        public TextEdit txtFFirmaAdi;
        public TextEdit txtFKullaniciAdi;
        public TextBox txtFSifre;
        public TextEdit txtFAktarimGun;
        public CheckBox chkFAktarim;
        public TextEdit txtFTel;
        public SimpleButton btnFirmaKaydet;
        public TextEdit txtYedekKlasor;
        public SimpleButton btnKlasorSec;
        public SimpleButton btnYedekAl;
        public SimpleButton btnKaydet;
        public SimpleButton btnVazgec;
        public PanelControl pnlGenel;
        public PanelControl pnlSecenek;
        public PanelControl pnlYazici;
        public PanelControl pnlSql;
        public PanelControl pnlFirma;
        public PanelControl pnlYedek;
        /// <summary>
        /// Marks the backup folder box when it is left empty, and is cleared at the start of each
        /// backup click.
        /// </summary>
        private ErrorProvider errorProvider1;

        /// <summary>
        /// Key of the company record, set by the caller. It is used both to read the record on load
        /// and to write it in btnFirmaKaydet_Click.
        /// </summary>
        private int FirmaId = 0;
        Lib.LibdbHelper db = new Lib.LibdbHelper();
        private IContainer components = null;

        /// <summary>
        /// FirmaId is stored before InitializeComponent, so it is already set when Load runs.
        /// </summary>
        public frmAyarlar(int _FirmaId)
        {
            FirmaId = _FirmaId;
            InitializeComponent();
        }

        private void frmAyarlar_Load(object sender, EventArgs e)
        {
            // Before the first settings are saved there is no login yet to ask the right of.
            if (Reg.OkuAyar("AyarlarYapildi") && Lib.Yetki.Ayarlar != true)
            {
                Msj.UyariGoster("Bu İşlem İçin Yetkiniz Yoktur!");
                // Closing inside Load ends the dialog before it appears; the return keeps the
                // fields below from being filled.
                Close();
                return;
            }

            // Each key here must match the one btnKaydet_Click saves under, including
            // "8SatirLedPort" and "HuginIpNumarası" with its dotless ı, or a saved value will not
            // come back.
            txtFirmaAdi.Text = Reg.Oku("FirmaAdi");
            txtFirmaVergiNo.Text = Reg.Oku("FirmaVergiNo");
            cmbBolge.Text = Reg.Oku("Bolge");
            txtGirisArkaPlan.Text = Reg.Oku("GirisArkaPlan");
            txtLoginKonum.Text = Reg.Oku("LoginKonum");
            txtTeraziModel.Text = Reg.Oku("TeraziModel");
            txtTeraziPort.Text = Reg.Oku("TeraziPort");
            txtSatirLedPort.Text = Reg.Oku("8SatirLedPort");
            txtCekmecePort.Text = Reg.Oku("CekmecePort");
            txtHuginIpNumarasi.Text = Reg.Oku("HuginIpNumarası");
            txtHuginTcpPort.Text = Reg.Oku("HuginTcpPort");
            txtHuginSeriNo.Text = Reg.Oku("HuginSeriNo");
            txtTicari1ApiKey.Text = Reg.Oku("Ticari1ApiKey");
            txtTicari1SecretKey.Text = Reg.Oku("Ticari1SecretKey");
            txtTicari1MusteriId.Text = Reg.Oku("Ticari1MusteriId");
            chkYazdirmadanOnceOnizle.Checked = Reg.OkuAyar("YazdirmadanOnceOnizle");
            chkSatisOtomatikYazdir.Checked = Reg.OkuAyar("SatisOtomatikYazdir");
            chkDokunmatik.Checked = Reg.OkuAyar("Dokunmatik");
            chkHugin.Checked = Reg.OkuAyar("Hugin");
            chkMusteriEkran.Checked = Reg.OkuAyar("MusteriEkran");
            chkFiyatGosterPenceresi.Checked = Reg.OkuAyar("FiyatGosterPenceresi");
            chkAlinanParaSor.Checked = Reg.OkuAyar("AlinanParaSor");
            chkSatisSonrasiCekmece.Checked = Reg.OkuAyar("SatisSonrasiCekmece");
            chkSaticiSor.Checked = Reg.OkuAyar("SaticiSor");
            chkIsimlerBuyuk.Checked = Reg.OkuAyar("IsimlerBuyuk");
            chkTicari1Aktif.Checked = Reg.OkuAyar("Ticari1Aktif");

            // Both printer lists get the same installed printers, so either role can be given any
            // printer.
            foreach (string yazici in PrinterSettings.InstalledPrinters)
            {
                cmbFisYazici.Items.Add(yazici);
                cmbEtiketYazici.Items.Add(yazici);
            }
            // The saved name is set after the items are filled. These combos keep the default
            // editable style, so a name no longer in the list still shows as text.
            cmbFisYazici.Text = Reg.OkuYazici("Fis");
            cmbEtiketYazici.Text = Reg.OkuYazici("Etiket");
            cmbYaziciTipi.Text = Reg.Oku("YaziciTipi");

            // SQL values have their own reader and writer pair, OkuSQL and SqlKaydet, apart from
            // the general keys.
            txtSqlServer.Text = Reg.OkuSQL("SQLServer");
            txtSqlData.Text = Reg.OkuSQL("SQLData");
            txtSqlUser.Text = Reg.OkuSQL("SQLUser");
            txtSqlPass.Text = Reg.OkuSQL("SQLPass");

            // The company record is on the central database; when it cannot be read, its fields
            // stay locked so that empty values are never written over it.
            Lib.frTalvaDex Firma = Lib.Bilgi.Firma(db.Sunucu(), FirmaId);
            // btnFirmaKaydet sits inside pnlFirma, so the save button is locked together with the
            // fields.
            pnlFirma.Enabled = Firma != null;
            if (Firma != null)
            {
                txtFFirmaAdi.Text = Firma.FirmaAdi;
                txtFKullaniciAdi.Text = Firma.KullaniciAdi;
                txtFSifre.Text = Firma.Sifre;
                txtFAktarimGun.Text = Firma.AktarimGun.ToString();
                chkFAktarim.Checked = Firma.Aktarim;
                txtFTel.Text = Firma.Tel;
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // The typed connection is checked before anything is saved.
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            // Server, database and user are trimmed, while the password is taken exactly as typed.
            // The saved values below come from this builder, so what is stored is exactly what was
            // tested.
            builder.InitialCatalog = txtSqlData.Text.Trim();
            builder.DataSource = txtSqlServer.Text.Trim();
            builder.UserID = txtSqlUser.Text.Trim();
            builder.Password = txtSqlPass.Text;
            // A wrong server name can keep the dialog waiting up to these 90 seconds before the
            // warning appears.
            builder.ConnectTimeout = 90;
            // When the check fails, nothing at all is saved: neither the SQL values nor any other
            // setting.
            if (!Lib.Genel.SqlBaglantiKontrol(new SqlConnection(builder.ToString())))
            {
                Msj.UyariGoster("SQL Bağlantısı Kurulamadı! Lütfen Bilgileri Kontrol Ediniz.");
                return;
            }

            Reg.SqlKaydet("SQLServer", builder.DataSource);
            Reg.SqlKaydet("SQLData", builder.InitialCatalog);
            Reg.SqlKaydet("SQLUser", builder.UserID);
            Reg.SqlKaydet("SQLPass", builder.Password);

            Reg.Kaydet("FirmaAdi", txtFirmaAdi.Text.Trim());
            Reg.Kaydet("FirmaVergiNo", txtFirmaVergiNo.Text.Trim());
            Reg.Kaydet("Bolge", cmbBolge.Text.Trim());
            Reg.Kaydet("GirisArkaPlan", txtGirisArkaPlan.Text.Trim());
            Reg.Kaydet("LoginKonum", txtLoginKonum.Text.Trim());
            Reg.Kaydet("TeraziModel", txtTeraziModel.Text.Trim());
            Reg.Kaydet("TeraziPort", txtTeraziPort.Text.Trim());
            Reg.Kaydet("8SatirLedPort", txtSatirLedPort.Text.Trim());
            Reg.Kaydet("CekmecePort", txtCekmecePort.Text.Trim());
            Reg.Kaydet("HuginIpNumarası", txtHuginIpNumarasi.Text.Trim());
            Reg.Kaydet("HuginTcpPort", txtHuginTcpPort.Text.Trim());
            Reg.Kaydet("HuginSeriNo", txtHuginSeriNo.Text.Trim());
            Reg.Kaydet("Ticari1ApiKey", txtTicari1ApiKey.Text.Trim());
            Reg.Kaydet("Ticari1SecretKey", txtTicari1SecretKey.Text.Trim());
            Reg.Kaydet("Ticari1MusteriId", txtTicari1MusteriId.Text.Trim());
            Reg.KaydetAyar("YazdirmadanOnceOnizle", chkYazdirmadanOnceOnizle.Checked);
            Reg.KaydetAyar("SatisOtomatikYazdir", chkSatisOtomatikYazdir.Checked);
            Reg.KaydetAyar("Dokunmatik", chkDokunmatik.Checked);
            Reg.KaydetAyar("Hugin", chkHugin.Checked);
            Reg.KaydetAyar("MusteriEkran", chkMusteriEkran.Checked);
            Reg.KaydetAyar("FiyatGosterPenceresi", chkFiyatGosterPenceresi.Checked);
            Reg.KaydetAyar("AlinanParaSor", chkAlinanParaSor.Checked);
            Reg.KaydetAyar("SatisSonrasiCekmece", chkSatisSonrasiCekmece.Checked);
            Reg.KaydetAyar("SaticiSor", chkSaticiSor.Checked);
            Reg.KaydetAyar("IsimlerBuyuk", chkIsimlerBuyuk.Checked);
            Reg.KaydetAyar("Ticari1Aktif", chkTicari1Aktif.Checked);

            Reg.KaydetYazici("Fis", cmbFisYazici.Text.Trim());
            Reg.KaydetYazici("Etiket", cmbEtiketYazici.Text.Trim());
            // The paper width that Yazdir picks the receipt and statement layouts by.
            Reg.Kaydet("YaziciTipi", cmbYaziciTipi.Text.Trim());

            // This flag is set only after a save passes the connection check. From then on,
            // opening this dialog requires Lib.Yetki.Ayarlar.
            Reg.KaydetAyar("AyarlarYapildi", true);
            // Loaded again so the running program uses the new values at once.
            Reg.TopluOku();
            Msj.BilgiGoster("Ayarlar Kaydedildi");
            // The İptal button closes through CancelButton and saves nothing, so only this path
            // writes settings.
            Close();
        }

        private void btnFirmaKaydet_Click(object sender, EventArgs e)
        {
            // Aktarım Gün is passed as the trimmed text, not as a number. The password is passed
            // untrimmed, as in the SQL settings.
            int Sonuc = Lib.Ekle.FirmaUpdate(db.Sunucu(), FirmaId, txtFFirmaAdi.Text.Trim(), txtFKullaniciAdi.Text.Trim(), txtFSifre.Text, txtFAktarimGun.Text.Trim(), chkFAktarim.Checked, txtFTel.Text.Trim());
            // A result above zero counts as saved; zero or less shows the warning.
            if (Sonuc > 0)
                Msj.BilgiGoster("Firma Bilgileri Kaydedildi");
            else
                Msj.UyariGoster("Firma Bilgileri Kaydedilemedi!");
        }

        private void btnKlasorSec_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                // Cancelling the folder dialog keeps whatever folder was already in the box.
                if (dlg.ShowDialog() == DialogResult.OK)
                    txtYedekKlasor.Text = dlg.SelectedPath;
            }
        }

        private void btnYedekAl_Click(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            // Blank or spaces-only text counts as empty, shows the error icon next to the box and
            // takes no backup.
            if (txtYedekKlasor.Text.Trim() == "")
            {
                errorProvider1.SetError(txtYedekKlasor, "Lütfen Klasör Seçiniz");
                return;
            }

            // Whatever text Yedekle returns is shown as it is in an information box.
            Msj.BilgiGoster(Lib.Genel.Yedekle(txtYedekKlasor.Text.Trim(), db.con()));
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
        /// Puts a caption and its editor on the next row of a panel.
        /// </summary>
        private static void Satir(PanelControl panel, string baslik, Control editor, int sira)
        {
            // A switch carries its own caption, so that a long caption does not cover it.
            if (editor is CheckBox)
            {
                // The caption goes on the checkbox itself, and the checkbox spans almost the whole
                // panel width, 310 of 330 pixels.
                editor.Text = baslik;
                // Row position is 6 + sira * 32, so sira 3 puts the row at y 102.
                editor.Location = new Point(8, 6 + sira * 32);
                editor.Size = new Size(310, 28);
                editor.TabIndex = sira;
                panel.Controls.Add(editor);
                return;
            }
            // For other editors, a separate autosized label takes the caption on the left.
            Label label = new Label();
            label.AutoSize = true;
            // The label sits 4 pixels below its editor's top, 10 against 6, so its text lines up
            // with the editor. With sira 2, the label is at y 74 and the editor at y 70.
            label.Location = new Point(8, 10 + sira * 32);
            label.Text = baslik;
            // Editors start at x 150, which leaves 142 pixels for the caption on the left, and end
            // at x 320 inside the 330-wide panel.
            editor.Location = new Point(150, 6 + sira * 32);
            editor.Size = new Size(170, 28);
            // TabIndex follows the row number, so tabbing moves down each panel row by row.
            editor.TabIndex = sira;
            panel.Controls.Add(label);
            panel.Controls.Add(editor);
        }

        private void InitializeComponent()
        {
            components = new Container();
            txtFirmaAdi = new TextEdit();
            txtFirmaVergiNo = new TextEdit();
            cmbBolge = new ComboBox();
            txtGirisArkaPlan = new TextEdit();
            txtLoginKonum = new TextEdit();
            txtTeraziModel = new TextEdit();
            txtTeraziPort = new TextEdit();
            txtSatirLedPort = new TextEdit();
            txtCekmecePort = new TextEdit();
            txtHuginIpNumarasi = new TextEdit();
            txtHuginTcpPort = new TextEdit();
            txtHuginSeriNo = new TextEdit();
            txtTicari1ApiKey = new TextEdit();
            txtTicari1SecretKey = new TextEdit();
            txtTicari1MusteriId = new TextEdit();
            chkYazdirmadanOnceOnizle = new CheckBox();
            chkSatisOtomatikYazdir = new CheckBox();
            chkDokunmatik = new CheckBox();
            chkHugin = new CheckBox();
            chkMusteriEkran = new CheckBox();
            chkFiyatGosterPenceresi = new CheckBox();
            chkAlinanParaSor = new CheckBox();
            chkSatisSonrasiCekmece = new CheckBox();
            chkSaticiSor = new CheckBox();
            chkIsimlerBuyuk = new CheckBox();
            chkTicari1Aktif = new CheckBox();
            cmbFisYazici = new ComboBox();
            cmbEtiketYazici = new ComboBox();
            cmbYaziciTipi = new ComboBox();
            txtSqlServer = new TextEdit();
            txtSqlData = new TextEdit();
            txtSqlUser = new TextEdit();
            txtSqlPass = new TextBox();
            txtFFirmaAdi = new TextEdit();
            txtFKullaniciAdi = new TextEdit();
            txtFSifre = new TextBox();
            txtFAktarimGun = new TextEdit();
            chkFAktarim = new CheckBox();
            txtFTel = new TextEdit();
            btnFirmaKaydet = new SimpleButton();
            txtYedekKlasor = new TextEdit();
            btnKlasorSec = new SimpleButton();
            btnYedekAl = new SimpleButton();
            btnKaydet = new SimpleButton();
            btnVazgec = new SimpleButton();
            pnlGenel = new PanelControl();
            pnlSecenek = new PanelControl();
            pnlYazici = new PanelControl();
            pnlSql = new PanelControl();
            pnlFirma = new PanelControl();
            pnlYedek = new PanelControl();
            errorProvider1 = new ErrorProvider(components);
            ((ISupportInitialize)pnlGenel).BeginInit();
            ((ISupportInitialize)pnlSecenek).BeginInit();
            ((ISupportInitialize)pnlYazici).BeginInit();
            ((ISupportInitialize)pnlSql).BeginInit();
            ((ISupportInitialize)pnlFirma).BeginInit();
            ((ISupportInitialize)pnlYedek).BeginInit();
            ((ISupportInitialize)errorProvider1).BeginInit();
            pnlGenel.SuspendLayout();
            pnlSecenek.SuspendLayout();
            pnlYazici.SuspendLayout();
            pnlSql.SuspendLayout();
            pnlFirma.SuspendLayout();
            pnlYedek.SuspendLayout();
            SuspendLayout();
            // 
            // pnlGenel
            // 
            Satir(pnlGenel, "Firma Adı (Fiş) :", txtFirmaAdi, 0);
            Satir(pnlGenel, "Vergi No :", txtFirmaVergiNo, 1);
            Satir(pnlGenel, "Bölge :", cmbBolge, 2);
            Satir(pnlGenel, "Giriş Arka Plan :", txtGirisArkaPlan, 3);
            Satir(pnlGenel, "Giriş Konumu :", txtLoginKonum, 4);
            Satir(pnlGenel, "Terazi Model :", txtTeraziModel, 5);
            Satir(pnlGenel, "Terazi Port :", txtTeraziPort, 6);
            Satir(pnlGenel, "8 Satır Led Port :", txtSatirLedPort, 7);
            Satir(pnlGenel, "Çekmece Port :", txtCekmecePort, 8);
            Satir(pnlGenel, "Hugin IP :", txtHuginIpNumarasi, 9);
            Satir(pnlGenel, "Hugin TCP Port :", txtHuginTcpPort, 10);
            Satir(pnlGenel, "Hugin Seri No :", txtHuginSeriNo, 11);
            Satir(pnlGenel, "Ticari1 Api Key :", txtTicari1ApiKey, 12);
            Satir(pnlGenel, "Ticari1 Secret Key :", txtTicari1SecretKey, 13);
            Satir(pnlGenel, "Ticari1 Müşteri Id :", txtTicari1MusteriId, 14);
            cmbBolge.Items.AddRange(new object[] { "Mersin", "Izmir" });
            pnlGenel.Location = new Point(9, 9);
            pnlGenel.Name = "pnlGenel";
            pnlGenel.Size = new Size(330, 490);
            pnlGenel.TabIndex = 0;
            // 
            // pnlSecenek
            // 
            Satir(pnlSecenek, "Yazdırmadan Önce Önizle", chkYazdirmadanOnceOnizle, 0);
            Satir(pnlSecenek, "Satış Otomatik Yazdır", chkSatisOtomatikYazdir, 1);
            Satir(pnlSecenek, "Dokunmatik", chkDokunmatik, 2);
            Satir(pnlSecenek, "Hugin", chkHugin, 3);
            Satir(pnlSecenek, "Müşteri Ekranı", chkMusteriEkran, 4);
            Satir(pnlSecenek, "Fiyat Göster Penceresi", chkFiyatGosterPenceresi, 5);
            Satir(pnlSecenek, "Alınan Para Sor", chkAlinanParaSor, 6);
            Satir(pnlSecenek, "Satış Sonrası Çekmece", chkSatisSonrasiCekmece, 7);
            Satir(pnlSecenek, "Satıcı Sor", chkSaticiSor, 8);
            Satir(pnlSecenek, "İsimler Büyük", chkIsimlerBuyuk, 9);
            Satir(pnlSecenek, "Ticari1 Aktif", chkTicari1Aktif, 10);
            pnlSecenek.Location = new Point(345, 9);
            pnlSecenek.Name = "pnlSecenek";
            pnlSecenek.Size = new Size(330, 360);
            pnlSecenek.TabIndex = 1;
            // 
            // pnlYazici
            // 
            Satir(pnlYazici, "Fiş Yazıcısı :", cmbFisYazici, 0);
            Satir(pnlYazici, "Etiket Yazıcısı :", cmbEtiketYazici, 1);
            Satir(pnlYazici, "Kağıt Tipi :", cmbYaziciTipi, 2);
            cmbYaziciTipi.Items.AddRange(new object[] { "58MM", "80MM" });
            pnlYazici.Location = new Point(345, 375);
            pnlYazici.Name = "pnlYazici";
            pnlYazici.Size = new Size(330, 107);
            pnlYazici.TabIndex = 2;
            // 
            // pnlSql
            // 
            Satir(pnlSql, "SQL Sunucu :", txtSqlServer, 0);
            Satir(pnlSql, "Veritabanı :", txtSqlData, 1);
            Satir(pnlSql, "Kullanıcı :", txtSqlUser, 2);
            Satir(pnlSql, "Parola :", txtSqlPass, 3);
            txtSqlPass.UseSystemPasswordChar = true;
            pnlSql.Location = new Point(681, 9);
            pnlSql.Name = "pnlSql";
            pnlSql.Size = new Size(330, 140);
            pnlSql.TabIndex = 3;
            // 
            // pnlFirma
            // 
            Satir(pnlFirma, "Firma Adı :", txtFFirmaAdi, 0);
            Satir(pnlFirma, "Kullanıcı Adı :", txtFKullaniciAdi, 1);
            Satir(pnlFirma, "Şifre :", txtFSifre, 2);
            Satir(pnlFirma, "Aktarım Gün :", txtFAktarimGun, 3);
            Satir(pnlFirma, "Aktarım", chkFAktarim, 4);
            Satir(pnlFirma, "Telefon :", txtFTel, 5);
            txtFSifre.UseSystemPasswordChar = true;
            btnFirmaKaydet.Location = new Point(150, 200);
            btnFirmaKaydet.Name = "btnFirmaKaydet";
            btnFirmaKaydet.Size = new Size(170, 32);
            btnFirmaKaydet.TabIndex = 6;
            btnFirmaKaydet.Text = "Firma Kaydet";
            btnFirmaKaydet.Click += new EventHandler(btnFirmaKaydet_Click);
            pnlFirma.Controls.Add(btnFirmaKaydet);
            pnlFirma.Location = new Point(681, 155);
            pnlFirma.Name = "pnlFirma";
            pnlFirma.Size = new Size(330, 240);
            pnlFirma.TabIndex = 4;
            // 
            // pnlYedek
            // 
            Satir(pnlYedek, "Yedek Klasörü :", txtYedekKlasor, 0);
            btnKlasorSec.Location = new Point(8, 40);
            btnKlasorSec.Name = "btnKlasorSec";
            btnKlasorSec.Size = new Size(136, 32);
            btnKlasorSec.TabIndex = 1;
            btnKlasorSec.Text = "Klasör Seç";
            btnKlasorSec.Click += new EventHandler(btnKlasorSec_Click);
            btnYedekAl.Location = new Point(150, 40);
            btnYedekAl.Name = "btnYedekAl";
            btnYedekAl.Size = new Size(170, 32);
            btnYedekAl.TabIndex = 2;
            btnYedekAl.Text = "Yedek Al";
            btnYedekAl.Click += new EventHandler(btnYedekAl_Click);
            pnlYedek.Controls.Add(btnKlasorSec);
            pnlYedek.Controls.Add(btnYedekAl);
            pnlYedek.Location = new Point(681, 401);
            pnlYedek.Name = "pnlYedek";
            pnlYedek.Size = new Size(330, 80);
            pnlYedek.TabIndex = 5;
            // 
            // errorProvider1
            // 
            errorProvider1.ContainerControl = this;
            // 
            // btnVazgec
            // 
            btnVazgec.DialogResult = DialogResult.Cancel;
            btnVazgec.Location = new Point(729, 507);
            btnVazgec.Name = "btnVazgec";
            btnVazgec.Size = new Size(127, 38);
            btnVazgec.TabIndex = 7;
            btnVazgec.Text = "İptal";
            // 
            // btnKaydet
            // 
            btnKaydet.Location = new Point(862, 507);
            btnKaydet.Name = "btnKaydet";
            btnKaydet.Size = new Size(151, 38);
            btnKaydet.TabIndex = 6;
            btnKaydet.Text = "Kaydet";
            btnKaydet.Click += new EventHandler(btnKaydet_Click);
            // 
            // frmAyarlar
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnVazgec;
            ClientSize = new Size(1020, 555);
            Controls.Add(pnlGenel);
            Controls.Add(pnlSecenek);
            Controls.Add(pnlYazici);
            Controls.Add(pnlSql);
            Controls.Add(pnlFirma);
            Controls.Add(pnlYedek);
            Controls.Add(btnVazgec);
            Controls.Add(btnKaydet);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmAyarlar";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Ayarlar";
            Load += new EventHandler(frmAyarlar_Load);
            ((ISupportInitialize)pnlGenel).EndInit();
            ((ISupportInitialize)pnlSecenek).EndInit();
            ((ISupportInitialize)pnlYazici).EndInit();
            ((ISupportInitialize)pnlSql).EndInit();
            ((ISupportInitialize)pnlFirma).EndInit();
            ((ISupportInitialize)pnlYedek).EndInit();
            ((ISupportInitialize)errorProvider1).EndInit();
            pnlGenel.ResumeLayout(false);
            pnlGenel.PerformLayout();
            pnlSecenek.ResumeLayout(false);
            pnlSecenek.PerformLayout();
            pnlYazici.ResumeLayout(false);
            pnlYazici.PerformLayout();
            pnlSql.ResumeLayout(false);
            pnlSql.PerformLayout();
            pnlFirma.ResumeLayout(false);
            pnlFirma.PerformLayout();
            pnlYedek.ResumeLayout(false);
            pnlYedek.PerformLayout();
            ResumeLayout(false);
        }
    }
}
