using System;
using System.Windows.Forms;

namespace TalvaDex.Raporlar
{
    // Opened by frmAnaEkran; the screen itself comes with its own issue.
    public partial class frmUrunStok : Form
    {
        public frmUrunStok(string Nereden)
        {
            Text = "Stok Kalanları";
        }
    }
}
