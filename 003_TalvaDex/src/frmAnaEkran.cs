/*
 * Main MDI window of the program. On load it picks the title and icon by region, copies the data
 * connection into the settings, opens the home tab and starts timer1. Each ribbon handler builds a
 * child form and passes it to FormSekme, which reuses an open child of the same type and number
 * rather than adding a duplicate tab; settings and the Z report open as modal dialogs instead.
 * Server transfer runs on backWorkerSunucuGonder, started either by timer1 ticks or by
 * AnasayfadanAktarimBaslat, and both log and skip the start when the worker is already busy.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lib;
using System.IO.Ports;
using TalvaDex.Kayitlar;
using TalvaDex.Raporlar;
using Newtonsoft.Json;
using TalvaDex.APIProcess;

namespace TalvaDex
{
    public partial class frmAnaEkran : Form
    {
        /// <summary>
        /// FirmaId is stored here and later passed to the settings dialog and to the server
        /// transfer.
        /// </summary>
        public frmAnaEkran(int _FirmaId)
        {
            FirmaId = _FirmaId;
            InitializeComponent();
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this 0 is always replaced by the
        /// constructor argument.
        /// </summary>
        int FirmaId = 0; 
        
        /// <summary>
        /// Opens the form with multi set to false, so an existing tab of the same type and number
        /// is brought forward instead.
        /// </summary>
        public void FormSekme(System.Windows.Forms.Form ctr, int n)
        {
            FormSekme(ctr, n, false);
        }
        /// <summary>
        /// Running counter that becomes the first part of each child's Tag; FormSekme never
        /// compares that part, only the number after the semicolon.
        /// </summary>
        int formid = 0;

        /// <summary>
        /// Used only by the stock handler to count products.
        /// </summary>
        LibdbHelper db = new LibdbHelper();

        private void frmAnaEkran_Load(object sender, EventArgs e)
        {

            // Any other region keeps the designer title and icon.
            if (Lib.Ayar.Bolge == "Mersin")
            {
                this.Text = "MivotoPos"; 
            }
            if (Lib.Ayar.Bolge == "Izmir")
            {
                this.Text = "VelvolioPos";
                this.Icon = Properties.Resources.ntxicon;
            }

            Loader.Ac();

            TalvaDex.Properties.Settings.Default.VELROZOConnectionString = Lib.Global.DataConnection;
            frmAnaSekme f = new frmAnaSekme();
            FormSekme(f, 1);
            Loader.Kapat();
            // timer1 runs every 1,800,000 ms (30 minutes), so the first automatic transfer comes
            // one full interval after load, not at load.
            timer1.Start();
        }

        public void FormSekme(System.Windows.Forms.Form ctr, int n, bool multi)
        {
            FormWindowState wndstate = FormWindowState.Normal;
            // A child matches only if its runtime type and the number in its Tag both match.
            // Example: an open invoices tab tagged "3;1" does not match the quotes call with n =
            // 2, so quotes get their own tab.
            if (multi == false)
            {
                foreach (Form mdichildren in MdiChildren)
                {
                    wndstate = mdichildren.WindowState;
                    if (mdichildren.GetType() == ctr.GetType())
                    {
                        // Every MDI child is expected to have a Tag in the "formid;n" form that
                        // FormSekme sets below.
                        if (mdichildren.Tag.ToString().Split(';')[1] == n.ToString())
                        {
                            // The form passed in is not shown when an existing tab is reused.
                            mdichildren.BringToFront();
                            return;
                        }
                    }
                }
            }
            // Example: the fourth form shown with n = 1 gets Tag "3;1", and formid becomes 4.
            ctr.Tag = formid + ";" + n.ToString();


            formid++;

            ctr.ShowIcon = false;
            ctr.ShowInTaskbar = false;
            // Setting MdiParent lets xtraTabbedMdiManager1 show the form as a tab.
            ctr.MdiParent = this;
            ctr.Show();
        }





        #region Butonlar



        private void barCariIslemleri_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Loader.Ac();
            frmBackCariIslemleri f = new frmBackCariIslemleri();
            FormSekme(f, 1);
            Loader.Kapat();
        }
        private void barUrunIslemleri_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Loader.Ac();
            frmBackUrunIslemleri f = new frmBackUrunIslemleri();
            FormSekme(f, 1);
            Loader.Kapat();
        }
        private void barAyarlar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens as a modal dialog, not a tab, so it blocks this window until closed.
            frmAyarlar f = new frmAyarlar(FirmaId);
            f.ShowDialog();
        }
        private void barKullaniciIslemleri_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmKullanici f = new frmKullanici();
            FormSekme(f, 1);
        }
        private void frmAnaEkran_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the main window ends the whole application, including any other open
            // windows.
            Application.Exit();
        }
        private void barFaturaIslemleri_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Loader.Ac();
            frmFaturaIslemleri f = new frmFaturaIslemleri(0, "Fatura");

            FormSekme(f, 1);
            Loader.Kapat();
        }

        private void barStokKalanlari_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The product count is only used for the loader message; if counting throws, the stock
            // form opens anyway without that message.
            try
            {
         
                int adet = Liste.Urunler(db.con(), 0,true).Count();
                Loader.Kapat();
                // Closing and reopening the loader replaces its text with the product count.
                Loader.Ac("Lütfen Bekleyiniz", adet.ToString() + " Adet Ürün Hazırlanıyor...");
            
                frmUrunStok frm = new frmUrunStok("Back");
                FormSekme(frm, 1);
            }
            catch (Exception)
            {
                frmUrunStok frm = new frmUrunStok("Back");
                FormSekme(frm, 1);
            }
        }
        private void BarSatisFis_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Loader.Ac();
            frmBackSatisFisleri f = new frmBackSatisFisleri();
            FormSekme(f, 1);
            Loader.Kapat();
        }
        private void barUrunSatislari_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Loader.Ac();
            frmRprUrunSatis f = new frmRprUrunSatis("Back");
            FormSekme(f, 1);
            Loader.Kapat();
        }
        private void barMinimalRapor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Loader.Ac();
            frmRprUrunMinimal f = new frmRprUrunMinimal("Back");
            FormSekme(f, 1);
            Loader.Kapat();
        }
        private void barCariyeSiparis_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Loader.Ac();
            frmCariyeSiparis f = new frmCariyeSiparis("Back");
            FormSekme(f, 1);
            Loader.Kapat();
        }
        private void barZRaporu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Loader.Ac();
 
            // The Z report covers today only, from the start to the end of the day.
            DateTime basla = Tarih.GunBasi(DateTime.Today);
            DateTime son = Tarih.GunSonu(DateTime.Today);
            

            frmRprZRapor frm = new frmRprZRapor(true, basla, son, "Back", 0);
            frm.ShowDialog();
            Loader.Kapat();
        }
        private void barTeklifIslemleri_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Loader.Ac();
            frmFaturaIslemleri f = new frmFaturaIslemleri(0, "Teklif");

            // The quotes screen is the invoices form too: its own n keeps it apart from "Fatura".
            FormSekme(f, 2);
            Loader.Kapat();
        }
        #endregion

        private void timer1_Tick(object sender, EventArgs e)
        {
            // RunWorkerAsync throws if the worker is still running, so a tick during a transfer is
            // logged and skipped.
            if (!backWorkerSunucuGonder.IsBusy)
            {
                backWorkerSunucuGonder.RunWorkerAsync();
            }
            else
            {
                Lib.Log.YazTxt("backgroundWorkerFis.is busy");
            }
        }

        /// <summary>
        /// Returns true when a transfer was started, false when one was already running.
        /// </summary>
        public bool AnasayfadanAktarimBaslat()
        {
            if (!backWorkerSunucuGonder.IsBusy)
            {
                backWorkerSunucuGonder.RunWorkerAsync();
                return true;
            }
            else
            {
                Lib.Log.YazTxt("backgroundWorkerFis.is busy");
                return false;
            }
        }

        /// <summary>
        /// Runs on a worker thread. Any exception from AktarimBaslat is logged, and the worker
        /// ends without an error result.
        /// </summary>
        private void backWorkerSunucuGonder_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                Log.YazTxt("Sunucu Gonder İçin Background Başladı");
                // Runs off the UI thread, so the transfer must not touch this form's controls.
                TalvaDex.Sunucu.AktarimBaslat(this.FirmaId);
            }
            catch (Exception ex)
            {
                Log.YazTxt("Sunucu Gonder Hata : " + ex.Message);
            }
        }

        private void barAnaSayfa_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Loader.Ac();
            // Loading the home tab again with n = 1 brings forward the one opened at load rather
            // than creating a second.
            frmAnaSekme f = new frmAnaSekme();
            FormSekme(f, 1); 
            Loader.Kapat();
        }

 
    }
}
