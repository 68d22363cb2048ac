using System;
using System.Windows.Forms;

namespace TalvaDex.Kayitlar
{
    // Opened by frmAnaEkran; the screen itself comes with its own issue.
    public partial class frmFaturaIslemleri : Form
    {
        public frmFaturaIslemleri(int FisId, string Nereden)
        {
            Text = "Fatura İşlemleri";
        }
    }
}
