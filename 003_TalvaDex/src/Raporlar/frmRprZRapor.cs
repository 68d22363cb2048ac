using System;
using System.Windows.Forms;

namespace TalvaDex.Raporlar
{
    // Opened by frmAnaEkran; the screen itself comes with its own issue.
    public partial class frmRprZRapor : Form
    {
        public frmRprZRapor(bool RaporTarihli, DateTime BasTarih, DateTime BitTarih, string Nereden, int KullaniciId)
        {
            Text = "Z Raporu";
        }
    }
}
