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
            Global.DataConnection = new LibdbHelper().con().ConnectionString;

            if (new frmGiris().ShowDialog() != DialogResult.OK)
                return;

            int FirmaId;
            int.TryParse(Reg.Oku("FirmaId"), out FirmaId);
            Application.Run(new frmAnaEkran(FirmaId));
        }
    }
}
