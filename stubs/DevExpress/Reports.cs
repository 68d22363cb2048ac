// Stand-in for DevExpress (not the vendor's code): XtraReport as Yazdir.cs uses it. A plain stand-in
// for the report engine: it checks and remembers the layout file, and renders the data source's
// rows as plain text, one line a row. Only members the project calls.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Component
    {
        /// <summary>Folder that Print writes into (a subfolder per printer); set by the run.</summary>
        public const string PrintFolderVariable = "DEVEXPRESS_STUB_PRINT_DIR";

        public string LayoutPath { get; private set; }
        public object DataSource { get; set; }
        public bool ShowPrintMarginsWarning { get; set; } = true;

        /// <summary>A missing layout fails with the message the project's code checks for.</summary>
        public void LoadLayout(string fileName)
        {
            if (!File.Exists(fileName)) throw new FileNotFoundException("File not found.", fileName);
            LayoutPath = fileName;
        }

        /// <summary>The report as text: the layout's name, then each row's fields.</summary>
        public string RenderText()
        {
            var text = new StringBuilder();
            text.AppendLine(Path.GetFileName(LayoutPath ?? ""));
            IList rows = DataSource == null ? null : ListBindingHelper.GetList(DataSource) as IList;
            if (rows != null)
                foreach (object row in rows)
                    text.AppendLine(string.Join(" | ", TypeDescriptor.GetProperties(row).Cast<PropertyDescriptor>()
                        .Select(p => p.Name + ": " + p.GetValue(row))));
            return text.ToString();
        }

        /// <summary>Writes the rendered report to a new file in the printer's folder; returns its path.</summary>
        public string Print(string printerName)
        {
            string root = Environment.GetEnvironmentVariable(PrintFolderVariable);
            if (string.IsNullOrEmpty(root)) root = Path.Combine(Path.GetTempPath(), "DevExpress.Stub.Prints");
            string name = string.IsNullOrEmpty(printerName) ? "default" : printerName;
            foreach (char c in Path.GetInvalidFileNameChars()) name = name.Replace(c, '_');
            string folder = Directory.CreateDirectory(Path.Combine(root, name)).FullName;
            string file = Path.Combine(folder, DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + "-" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".txt");
            File.WriteAllText(file, RenderText(), Encoding.UTF8);
            return file;
        }

        /// <summary>Shows the rendered report in a window (modeless).</summary>
        public void ShowPreview()
        {
            var box = new TextBox
            {
                Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false,
                Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9F), Text = RenderText(),
            };
            var preview = new Form { Text = Path.GetFileName(LayoutPath ?? "Önizleme"), Size = new Size(800, 600), StartPosition = FormStartPosition.CenterScreen };
            preview.Controls.Add(box);
            preview.Show();
        }
    }
}
