using System;
using System.Windows.Forms;

namespace TalvaDex.Kayitlar
{
    // Opened by frmAnaEkran; the screen itself comes with its own issue.
    public partial class frmBackUrunIslemleri : Form
    {
        public frmBackUrunIslemleri()
        {
            Text = "Ürün İşlemleri";
        }
    }
}
