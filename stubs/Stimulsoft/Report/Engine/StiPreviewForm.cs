// Stand-in for the Stimulsoft report engine: the preview window. It shows the printed texts of each rendered
// page as lines of text (texts at the same height on one line, left to right; a rich text's plain text on its
// own lines), one tab per page.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Stimulsoft.Report.Components;

namespace Stimulsoft.Report.Engine
{
    public class StiPreviewForm : Form
    {
        public StiPreviewForm(StiReport report)
        {
            Text = report.ReportAlias ?? report.ReportName ?? "";
            Size = new Size(900, 700);
            StartPosition = FormStartPosition.CenterScreen;
            var tabs = new TabControl { Dock = DockStyle.Fill };
            foreach (StiPage page in report.RenderedPages)
            {
                var tab = new TabPage(page.PageNumber.ToString());
                tab.Controls.Add(new TextBox
                {
                    Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false,
                    Font = new Font(FontFamily.GenericMonospace, 9), Text = PageText(page)
                });
                tabs.TabPages.Add(tab);
            }
            Controls.Add(tabs);
        }

        public static string PageText(StiPage page)
        {
            var lines = page.Components.Cast<StiComponent>().OfType<StiSimpleText>()
                .Where(text => !string.IsNullOrEmpty(text.Text))
                .GroupBy(text => System.Math.Round(text.Top, 1))
                .OrderBy(line => line.Key)
                .Select(line => string.Join("   ", line.OrderBy(text => text.Left).Select(text => text is StiRichText
                    ? StiRichText.PlainText(text.Text) : text.Text.Replace("\r\n", " ").Replace("\n", " "))));
            return string.Join("\r\n", lines);
        }
    }
}
