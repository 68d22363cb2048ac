using System;
using System.Windows.Forms;

namespace TalvaDex
{
    // Opened by frmAnaEkran; the screen itself comes with its own issue.
    public partial class frmAnaSekme : Form
    {
        public frmAnaSekme()
        {
            Text = "Ana Sayfa";
        }
    }
}
