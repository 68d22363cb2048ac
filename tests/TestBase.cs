using Lib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Shared by the tests: the shop database that the test command made (LibdbHelper reads the
    /// registry values that the command wrote), a login as the program does it, and the answers
    /// to the message boxes that a screen shows while a test presses its buttons.
    /// </summary>
    public static class TestBase
    {
        public static System.Data.SqlClient.SqlConnection Con()
        {
            return new LibdbHelper().con();
        }

        /// <summary>Logs in through the program's own login screen.</summary>
        public static void Giris(string parola = "1")
        {
            using (var f = new TalvaDex.frmGiris())
            {
                f.Show();
                f.txtParola.Text = parola;
                f.btnGiris.PerformClick();
            }
        }

        /// <summary>A field of a form (the designers keep their controls private).</summary>
        public static T Alan<T>(object nesne, string ad)
        {
            return (T)nesne.GetType().GetField(ad, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).GetValue(nesne);
        }

        /// <summary>The main window as the start opens it, shown.</summary>
        public static TalvaDex.frmAnaEkran AnaEkran()
        {
            TalvaDex.Reg.TopluOku();
            var f = new TalvaDex.frmAnaEkran(1);
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>Clicks a ribbon item of the main window by its designer name.</summary>
        public static void Tikla(TalvaDex.frmAnaEkran f, string ad)
        {
            Alan<DevExpress.XtraBars.BarItem>(f, ad).PerformClick();
            Application.DoEvents();
        }

        /// <summary>The first row of the view whose field holds the value, or -1.</summary>
        public static int Satir(DevExpress.XtraGrid.Views.Grid.GridView view, string alan, object deger)
        {
            for (int i = 0; i < view.RowCount; i++)
                if (Equals(view.GetRowCellValue(i, view.Columns[alan]), deger)) return i;
            return -1;
        }

        /// <summary>
        /// Runs the action (which opens a dialog of type T with ShowDialog) and works in the dialog
        /// once it shows; closes it if the work left it open.
        /// </summary>
        public static void Dialogda<T>(Action action, Action<T> islem) where T : Form
        {
            Exception hata = null;
            bool acildi = false;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var d = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (d == null) return;
                timer.Stop();
                acildi = true;
                try { islem(d); } catch (Exception ex) { hata = ex; }
                if (!d.IsDisposed && d.Visible) d.Close();
            };
            timer.Start();
            try { action(); } finally { timer.Stop(); timer.Dispose(); }
            Assert.True(acildi);
            if (hata != null) throw hata;
        }

        /// <summary>Runs the action while the shop database cannot be reached (a name the SQL stand-in refuses).</summary>
        public static void VeritabaniYokken(Action action)
        {
            string katalog = Global.InitialCatalog;
            Global.InitialCatalog = Yeni("Yok");
            try { action(); } finally { Global.InitialCatalog = katalog; }
        }

        /// <summary>A text unique to this test run, for names and barcodes.</summary>
        public static string Yeni(string onEk)
        {
            return onEk + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>
        /// Runs the action while every message box that opens is answered with the given result;
        /// returns the texts of the boxes shown.
        /// </summary>
        public static List<string> Cevapla(Action action, DialogResult cevap = DialogResult.OK)
        {
            var metinler = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name != "MessageBoxForm") continue;
                    metinler.Add(string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text).Concat(new[] { MesajMetni(f) })));
                    f.DialogResult = f.AcceptButton != null && cevap == DialogResult.OK ? DialogResult.OK : cevap;
                    f.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return metinler;
        }

        static string MesajMetni(Form f)
        {
            var alan = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            return alan == null ? "" : Convert.ToString(alan.GetValue(f));
        }
    }
}
