// Stand-in for DevExpress (not the vendor's code): XtraReport as Yazdir.cs uses it. A plain stand-in
// for the report engine: it checks and reads the layout file, and renders the data source's rows
// as plain text the way the layout says. Only members the project calls.
// Layout (.repx here is plain XML): <XtraReport> with bands <ReportHeader>, <Detail> (once a row),
// <ReportFooter>, each holding <Line> texts; a <DetailReport DataMember="List"> inside <Detail>
// repeats its own bands over that list of the row. In a line, [Field] or [Field:format] is a
// field of the row (of the first row in header and footer) and [Sum(Field):format] the sum over
// the rows.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Component
    {
        string layoutPath;

        public object DataSource { get; set; }
        public bool ShowPrintMarginsWarning { get; set; } = true;

        /// <summary>A missing layout fails with the message the project's code checks for.</summary>
        public void LoadLayout(string fileName)
        {
            if (!File.Exists(fileName)) throw new FileNotFoundException("File not found.", fileName);
            layoutPath = fileName;
        }

        /// <summary>The report as text: the layout's name, then its bands over the rows.</summary>
        string RenderText()
        {
            var text = new StringBuilder();
            text.AppendLine(Path.GetFileName(layoutPath));
            IList rows = DataSource == null ? null : ListBindingHelper.GetList(DataSource) as IList;
            Bands(text, XDocument.Parse(File.ReadAllText(layoutPath)).Root, rows ?? new object[0]);
            return text.ToString();
        }

        static void Bands(StringBuilder text, XElement report, IList rows)
        {
            object first = rows.Count > 0 ? rows[0] : null;
            foreach (XElement line in report.Elements("ReportHeader").Elements("Line")) text.AppendLine(Fill(line.Value, first, rows));
            foreach (object row in rows)
                foreach (XElement part in report.Elements("Detail").Elements())
                    if (part.Name == "Line") text.AppendLine(Fill(part.Value, row, rows));
                    else Bands(text, part, Value(row, (string)part.Attribute("DataMember")) as IList ?? new object[0]);
            foreach (XElement line in report.Elements("ReportFooter").Elements("Line")) text.AppendLine(Fill(line.Value, first, rows));
        }

        static string Fill(string line, object row, IList rows)
        {
            return Regex.Replace(line, @"\[(?:Sum\((\w+)\)|(\w+))(?::([^\]]+))?\]", m =>
            {
                object value = m.Groups[1].Success
                    ? rows.Cast<object>().Sum(r => Convert.ToDecimal(Value(r, m.Groups[1].Value) ?? 0m))
                    : Value(row, m.Groups[2].Value);
                return value is IFormattable f && m.Groups[3].Success ? f.ToString(m.Groups[3].Value, null) : Convert.ToString(value);
            });
        }

        static object Value(object row, string field)
        {
            return row == null ? null : TypeDescriptor.GetProperties(row)[field]?.GetValue(row);
        }

        /// <summary>Writes the rendered report to a new file in the printer's folder (under $DEVEXPRESS_STUB_PRINT_DIR).</summary>
        public void Print(string printerName)
        {
            string root = Environment.GetEnvironmentVariable("DEVEXPRESS_STUB_PRINT_DIR");
            if (string.IsNullOrEmpty(root)) root = Path.Combine(Path.GetTempPath(), "DevExpress.Stub.Prints");
            string name = string.IsNullOrEmpty(printerName) ? "default" : printerName;
            foreach (char c in Path.GetInvalidFileNameChars()) name = name.Replace(c, '_');
            string folder = Directory.CreateDirectory(Path.Combine(root, name)).FullName;
            string file = Path.Combine(folder, DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + "-" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".txt");
            File.WriteAllText(file, RenderText(), Encoding.UTF8);
        }

        /// <summary>Shows the rendered report in a window (modeless).</summary>
        public void ShowPreview()
        {
            var box = new TextBox
            {
                Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false,
                Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9F), Text = RenderText(),
            };
            var preview = new Form { Text = Path.GetFileName(layoutPath), Size = new Size(800, 600), StartPosition = FormStartPosition.CenterScreen };
            preview.Controls.Add(box);
            preview.Show();
        }
    }
}
