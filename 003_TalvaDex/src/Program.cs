/*
 * Starts the program in a fixed order: it loads the saved settings and, on a first install, shows
 * the settings dialog. Next it takes the database connection string and shows the login. Only
 * after a successful login does it run the user's opening screen, the sales screen or the main
 * window.
 */
using Lib;
using System;
using System.Windows.Forms;

namespace TalvaDex
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Reg.TopluOku();
            int FirmaId;
            // TryParse leaves FirmaId at 0 when the setting is missing or not a number, and both
            // screens get that 0.
            int.TryParse(Reg.Oku("FirmaId"), out FirmaId);
            // A first install saves its settings (the shop database among them) before the login.
            if (!Reg.ayarlarYapildi)
                new frmAyarlar(FirmaId).ShowDialog();
            // This is taken after the settings step, so a first install has already saved its
            // settings.
            Global.DataConnection = new LibdbHelper().con().ConnectionString;

            if (new frmGiris().ShowDialog() != DialogResult.OK)
                return;

            // The user's opening screen, saved in Kayitlar.frmKullanici.
            switch (Login.Kullanicim.AcilisEkran)
            {
                case "Satis":
                    Application.Run(new frmSatis(FirmaId));
                    break;
                // Any other value, an empty one included, opens the main window.
                case "AnaEkran":
                default:
                    Application.Run(new frmAnaEkran(FirmaId));
                    break;
            }
        }
    }
}
