/*
 * Wraps MessageBox.Show in three modal helpers with fixed Turkish captions and icons: a Yes/No
 * question whose result is true only when Yes is chosen, an information notice and a warning.
 */
using System.Windows.Forms;

namespace TalvaDex
{
    /// <summary>
    /// The program's message boxes.
    /// </summary>
    public static class Msj
    {
        public static bool Soru(string mesaj)
        {
            return MessageBox.Show(mesaj, "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        public static void BilgiGoster(string mesaj)
        {
            MessageBox.Show(mesaj, "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void UyariGoster(string mesaj)
        {
            MessageBox.Show(mesaj, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
