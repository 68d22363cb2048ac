using System;
using System.Windows.Forms;

namespace TalvaDex
{
    // Opened by frmAnaEkran; the screen itself comes with its own issue.
    public partial class frmAyarlar : Form
    {
        public frmAyarlar(int FirmaId)
        {
            Text = "Ayarlar";
        }
    }
}
