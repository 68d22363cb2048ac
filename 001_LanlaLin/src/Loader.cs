/*
 * Shows and hides one DevExpress wait form (WaitForm1) through SplashScreenManager, with a caption
 * and description set by whichever opener is called. Each opener first checks
 * SplashScreenManager.Default and returns false without showing anything if a splash form is
 * already visible, so at most one wait form is up at a time. Kapat closes the form only when one
 * is visible. SetLoading runs Ac or Kapat on a given form's UI thread through Invoke. Every method
 * catches exceptions, writes the message to the console and returns false rather than throwing.
 */
using DevExpress.XtraSplashScreen;
using System;
using System.Windows.Forms;

namespace LanlaLin
{
    public class Loader
    {
        /// <summary>
        /// Invoke runs the call synchronously on the thread that owns frm. The bool from the inner
        /// Ac is discarded, so this returns true even when nothing was shown. If Invoke throws, for
        /// example because frm is null or its handle does not exist yet, the catch calls Kapat
        /// directly on the calling thread and returns false.
        /// </summary>
        public static bool SetLoading(bool displayLoader,Form frm)
        {

            try
            {
                if (displayLoader)
                {

                    frm.Invoke(new MethodInvoker(delegate { Ac("Açılıyor..", "Lütfen Bekleyin.."); }));
                }
                else
                {
                    frm.Invoke(new MethodInvoker(delegate { Kapat(); }));
                }




                    return true;

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message.ToString());
                Kapat();
                return false;
            }
        }


        public static  bool Ac()
        {

            try
            {
                // While a form is visible, another open call does nothing and returns false, so a
                // caller that wants a new caption must call Kapat first.
                if (SplashScreenManager.Default != null && SplashScreenManager.Default.IsSplashFormVisible)
                    return false;

                // ShowForm creates the form, after which Default refers to it, so the two setters
                // below act on the form just shown.
                SplashScreenManager.ShowForm(typeof(WaitForm1));
                SplashScreenManager.Default.SetWaitFormCaption("Açılıyor..");
                SplashScreenManager.Default.SetWaitFormDescription("Lütfen Bekleyin..");


                return true;

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message.ToString());
                return false;
            }
        }

        public static bool YazdirAc()
        {
            try
            {
                if (SplashScreenManager.Default != null && SplashScreenManager.Default.IsSplashFormVisible)
                    return false;
                SplashScreenManager.ShowForm(typeof(WaitForm1));
                SplashScreenManager.Default.SetWaitFormCaption("Yazdırılıyor..");
                SplashScreenManager.Default.SetWaitFormDescription("Lütfen Bekleyiniz...");

                return true;

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message.ToString());
                return false;
            }
        }

        public static bool GirisAc()
        {
            try
            {
                if (SplashScreenManager.Default != null && SplashScreenManager.Default.IsSplashFormVisible)
                    return false;

                SplashScreenManager.ShowForm(typeof(WaitForm1));
                SplashScreenManager.Default.SetWaitFormCaption("Velrozo");
                SplashScreenManager.Default.SetWaitFormDescription("Başlatılıyor...");

                return true;

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// The description gets "..." appended, e.g. ("X", "Tamamlanıyor") shows "Tamamlanıyor...",
        /// while the caption is used as given.
        /// </summary>
        public static bool Ac(string baslik, string aciklama)
        {

            try
            {
                if (SplashScreenManager.Default != null && SplashScreenManager.Default.IsSplashFormVisible)
                    return false;

                SplashScreenManager.ShowForm(typeof(WaitForm1));
                SplashScreenManager.Default.SetWaitFormCaption(baslik);
                SplashScreenManager.Default.SetWaitFormDescription(aciklama + "...");

                return true;

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Returns true both when a form was closed and when none was visible; false only when
        /// closing throws.
        /// </summary>
        public static bool Kapat()
        {
            try
            {
                if (SplashScreenManager.Default != null && SplashScreenManager.Default.IsSplashFormVisible)
                    SplashScreenManager.CloseForm();

                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message.ToString());
                return false;
            }
        }
    }
}
