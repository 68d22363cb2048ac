using System;
using System.Windows.Forms;

namespace TalvaDex.Raporlar
{
    // Opened by frmAnaEkran; the screen itself comes with its own issue.
    public partial class frmBackSatisFisleri : Form
    {
        public frmBackSatisFisleri()
        {
            Text = "Satış Fişleri";
        }
    }
}
