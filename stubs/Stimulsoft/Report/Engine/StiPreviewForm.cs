// Stand-in for the Stimulsoft report engine: the preview window. It shows the printed texts of each rendered
// page as lines of text (texts at the same height on one line, left to right; a rich text's plain text on its
// own lines; a cross-tab's empty cell blank in its place), one tab per page.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.CrossTab;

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
            // A text whose top is less than half a line's height (the least of its texts' heights, at least 0.1) below the
            // line's first text stands on that line; a cross-tab's empty cell stands in its place, blank.
            StiSimpleText first = null;
            double height = 0;
            var lines = page.Components.OfType<StiSimpleText>()
                .Where(text => !string.IsNullOrEmpty(text.Text) || text is StiCrossSummary)
                .OrderBy(text => text.Top)
                .GroupBy(text =>
                {
                    if (first == null || text.Top - first.Top >= System.Math.Max(System.Math.Min(height, text.Height), 0.1) / 2)
                        (first, height) = (text, text.Height);
                    height = System.Math.Min(height, text.Height);
                    return first.Top;
                })
                .OrderBy(line => line.Key)
                .Select(line => string.Join("   ", line.OrderBy(text => text.Left).Select(text => text is StiRichText
                    ? StiRichText.PlainText(text.Text) : text.Text.Replace("\r\n", " ").Replace("\n", " "))));
            return string.Join("\r\n", lines);
        }
    }
}
