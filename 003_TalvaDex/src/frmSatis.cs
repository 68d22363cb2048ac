/*
 * Handles the sale screen's secondary actions: taking the grid's items back as a return, sending
 * grid rows into production or stock count, opening reports and lists, opening the cash drawer,
 * and running background work for tasks and automatic backup. Most handlers check a Lib.Yetki
 * permission flag, ask for confirmation through Msj, then call Focusla to hand focus back to the
 * form. The return path writes a receipt, its detail rows and a payment through Lib.Ekle, passing
 * db.con() to each call, then resets the shared sale fields and Lib.Global state. Timer ticks
 * start a BackgroundWorker only when it is idle, and the backup worker uses the YedekGonderildi
 * field so a successful pass is not repeated.
 */
using System;
using System.Reflection;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO.Ports;
using Lib;
using System.Management;
using System.Linq;
namespace TalvaDex
{
    public partial class frmSatis : Form
    {
        /// <summary>
        /// Takes the grid contents back as a return. It asks for confirmation, writes a type 7
        /// receipt with one detail per product row, records a payment of kalanTutar, then clears
        /// the sale state. An empty grid skips everything except refocusing; a failed receipt
        /// insert writes nothing more and keeps the grid.
        /// </summary>
        private void btnIade_Click(object sender, EventArgs e)
        {
            
            if (gridView1.RowCount > 0)
            {
                bool islemOnay = Msj.Soru("İade Alınacaktır. Devam Etmek İstiyormusunuz? ");
                if (islemOnay == true)
                {
                    // Users without the return permission can still proceed if the password dialog
                    // leaves Lib.Global.IadeOnayAlındı true; otherwise the method returns before
                    // anything is written.
                    if (Lib.Yetki.Iade == false)
                    {
                        frmNumerik f = new frmNumerik("", "IadeSifre");
                        f.ShowDialog();
                        if (Lib.Global.IadeOnayAlındı == false)
                            return;
                    }

                    var fis = new Lib.frFis
                    {
                        Aktif = true,
                        CariId = 0,
                        KullaniciId = Lib.Global.AktifKullaniciId,
                        Tarih = DateTime.Now,
                        Tip = 7
                    };
                    int fisId = Lib.Ekle.Fis(db.con(), fis);
                    if (fisId > 0)
                    {
                        // One detail object is reused for every row; each pass overwrites the six
                        // fields set below before inserting, so no row inherits another row's
                        // values.
                        var fisDetay = new Lib.frFisDetay();
                        for (int i = 0; i < gridView1.RowCount; i++)
                        {
                            string UrunId = gridView1.GetRowCellValue(i, gridView1.Columns["Id"]).ToString();
                            string Miktar = gridView1.GetRowCellValue(i, gridView1.Columns["Miktar"]).ToString();
                            string Fiyat = gridView1.GetRowCellValue(i, gridView1.Columns["Fiyat"]).ToString();
                            fisDetay.Aktif = true;
                            fisDetay.FisId = fisId;
                            fisDetay.UrunId = Convert.ToInt32(UrunId.ToString());
                            fisDetay.Miktar = Convert.ToDecimal(Miktar.ToString());
                            fisDetay.Fiyat = Convert.ToDecimal(Fiyat.ToString());
                            fisDetay.CariId = 0;
                            // Rows whose Id converts to zero or less get no detail record, but
                            // they still stay in the grid until it is cleared further down.
                            if (fisDetay.UrunId > 0)
                            {
                                int fisdId = Lib.Ekle.FisDetay(db.con(), fisDetay);
                            }
                        }
                    }
                    else
                    {
                        // No receipt, no payment: the grid stays for another try.
                        Msj.UyariGoster("İşlem Başarısız");
                        Focusla();
                        return;
                    }
                    
                    var odeme = new Lib.frOdeme
                    {
                        OdemeTipiId = 1,
                        FisId = fisId,
                        CariId = 0,
                        Tutar = kalanTutar
                    };
                    // The payment is recorded even if some detail inserts failed, since the return
                    // values of FisDetay are not checked.
                    int odemeId = Lib.Ekle.Odeme(db.con(), odeme);
                    // These resets must follow the inserts, because clearing the grid beforehand
                    // would leave nothing to read, and the customer and Global list must not carry
                    // into the next sale.
                    satisSonrasi = true;
                    cariId = 0;
                    cari = "";
                    GridIslemleri("Temizle");
                    Lib.Global.HesaptanGeldim = false;
                    Lib.Global.ListAlinanlar = null;
                    Msj.BilgiGoster("İade Alındı");
                }
            }
            Focusla();
        }

        private void barUretimEkle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With an empty grid the method returns before the permission check, so no message is
            // shown and focus is not restored.
            if (gridView1.RowCount == 0)
                return;
            if (Lib.Yetki.UretimIslemleri == true)
            {
                int adet = gridView1.RowCount;
                // The count in the prompt is the number of grid rows. With 3 rows it reads "3
                // Farklı Ürün...".
                bool islemOnay = Msj.Soru(adet.ToString() + " Farklı Ürün Üretime Eklenecektir Devam Etmek İstiyormusunuz?");
                if (islemOnay == true)
                {
                    // Production and stock count share Uretim_SAtis and differ only in this code
                    // (2 here, 8 for counting) and in the permission flag they check.
                    Uretim_SAtis(2);
                }
            }
            else
            {
                Msj.UyariGoster("Bu İşlem İçin Yetkiniz Yoktur!");
            }
            Focusla();
        }

        private void barUretimListesi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Lib.Yetki.UretimIslemleri == true)
            {
                frmRprRaporSecenek f = new frmRprRaporSecenek("Uretim");
                f.ShowDialog();
            }
            else
            {
                Msj.UyariGoster("Bu İşlem İçin Yetkiniz Yoktur!");
            }
            Focusla();
        }

        private void barSayimEkle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridView1.RowCount == 0)
                return;
            if (Lib.Yetki.SayimIslemleri == true)
            {
                int adet = gridView1.RowCount;
                bool islemOnay = Msj.Soru(adet.ToString() + " Farklı Ürünün Sayımı Yapılacaktır. Devam Etmek İstiyormusunuz?");
                if (islemOnay == true)
                {
                    Uretim_SAtis(8);
                }
            }
            else
            {
                Msj.UyariGoster("Bu İşlem İçin Yetkiniz Yoktur!");
            }
            Focusla();
        }

        private void barSayimListesi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Lib.Yetki.SayimIslemleri == true)
            {
                frmRprRaporSecenek f = new frmRprRaporSecenek("Sayim");
                f.ShowDialog();
            }
            else
            {
                Msj.UyariGoster("Bu İşlem İçin Yetkiniz Yoktur!");
            }
            Focusla();
        }

        private void barCariler_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmCariler f = new frmCariler("Cariler");
            f.ShowDialog();
            Focusla();
        }

        private void btnYuzdeIskonto_Click(object sender, EventArgs e)
        {
            if (gridView1.RowCount > 0)
            {
                if (Lib.Yetki.Iskonto == true)
                {
                    // The current total is the sum of Tutar over doldur and is sent as text with
                    // two decimals. A total of 1234.5 becomes "1,234.50" under a culture that uses
                    // a comma to group digits.
                    decimal suan = doldur.Sum(u => u.Tutar);
                    NumarikGetir("IskontoYuzde", suan.ToString("n2"));
                }
                else
                {
                    // Focus is restored only on this branch; when permission is granted,
                    // NumarikGetir takes over the interaction, and an empty grid does nothing at
                    // all.
                    Msj.UyariGoster("Bu İşlem İçin Yetkiniz Yoktur!");
                    Focusla();
                }
            }
        }
        
        private void barIadeListesi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Any error from opening the report dialog is written to the database log with this
            // class and method name rather than shown to the user.
            try
            {
                frmRprRaporSecenek f = new frmRprRaporSecenek("IadeListesi");
                f.ShowDialog();
                Focusla();
            }
            catch (Exception hata)
            { Lib.Log.Yzdb(db.con(), hata, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ""); }
        }

        private void barSilinenFisler_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the deleted-receipts list limited to today, with today as both the start and
            // the end date.
            frmSatisFisleri f = new frmSatisFisleri(false, DateTime.Today, DateTime.Today, "Silinen");
            f.ShowDialog();
            Focusla();
        }

        /// <summary>
        /// Returns false only when an exception is caught and logged. A port setting that is
        /// neither "YZC" nor starts with "COM" opens nothing but still returns true.
        /// </summary>
        public bool CekmeceAc()
        {
            try
            {
                if (Lib.Ayar.CekmecePort == "YZC")
                {
                    // In "YZC" mode the drawer is driven through the receipt printer, whose path
                    // is read from the registry under "Fis".
                    string dizinYazici = Reg.OkuYazici("Fis");
                    Lib.Cekmece.Ac(Application.StartupPath, dizinYazici);
                }
                else
                {
                    if (Lib.Ayar.CekmecePort.StartsWith("COM"))
                    {
                        Lib.Cekmece.Ac();
                    }
                }
                return true;
            }
            catch (Exception hata)
            { Lib.Log.Yzdb(db.con(), hata, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ""); return false; }
        }

        private void barCekmeceAc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The result is ignored, so a failure here is visible only in the log.
            CekmeceAc();
        }

        private void tmrGorevGoster_Tick(object sender, EventArgs e)
        {
            // A tick that arrives while the previous run is still working is skipped and only
            // logged, so runs of GorevGoster never overlap.
            if (!backWorkerGorevGoster.IsBusy)
            {
                backWorkerGorevGoster.RunWorkerAsync();
            }
            else
            {
                Lib.Log.YazTxt("backgroundWorkerFis.is busy");
            }
        }
        private void backWorkerGorevGoster_DoWork(object sender, DoWorkEventArgs e)
        {
            Lib.Log.YazTxt("Görev İçin Background Başladı");
            // GorevGoster runs on the worker's thread pool thread, not on the UI thread.
            GorevGoster();
        }

        private void barSaticiBonus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmRprRaporSecenek f = new frmRprRaporSecenek("BonusFaizi");
            f.ShowDialog();
            Focusla();
        }
        private void backYedekAl_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Automatic backup needs both company flags set; if either is false the worker
                // does nothing and leaves YedekGonderildi unchanged.
                if (Lib.Global.Firma.YedekAl && Lib.Global.Firma.OtoYedekAl)
                {
                    if (YedekGonderildi == false)
                    {
                        Lib.Log.YazTxt("Back Worker Yedek Gonder Girdim");
                        string dizin;
                        dizin = Lib.AutoYedek.Baslat();
                        // An empty path from AutoYedek.Baslat skips the FTP upload, yet the flag
                        // below is still set, so no further attempt is made.
                        if (dizin != "")
                        {
                            string Sonuc;
                            Sonuc = Ftp.Bas(dizin);
                            Lib.Log.YazTxt("Ftp Sonuç : " + Sonuc);
                        }
                        // If Baslat or Ftp.Bas throws, this line is not reached and the flag stays
                        // false, so the next run tries again.
                        YedekGonderildi = true;
                    }
                }
            }
            catch (Exception hata)
            {
                // Errors are written only to the text log, not the database log, and the worker
                // completes normally.
                Lib.Log.YazTxt("Back Yedek Al Hata : " + hata.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, not during
            // finalization, and the base call runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
