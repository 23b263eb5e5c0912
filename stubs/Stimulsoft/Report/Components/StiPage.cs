// Stand-in for the Stimulsoft report engine: a report page, its margins, watermark and the collection of pages.
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;

namespace Stimulsoft.Report.Components
{
    public class StiPage : StiContainer
    {
        public StiWatermark Watermark { get; set; }
        public StiMargins Margins { get; set; } = new StiMargins(0, 0, 0, 0);
        public double PageWidth { get; set; }
        public double PageHeight { get; set; }
        public StiPageOrientation Orientation { get; set; }
        public PaperKind PaperSize { get; set; }
        public object ExcelSheetValue { get; set; }

        // On a rendered page: its number (from 1).
        public int PageNumber { get; set; }
    }

    public class StiPagesCollection : CollectionBase
    {
        public StiPage this[int index] => (StiPage)List[index];

        public StiPage this[string name]
        {
            get
            {
                foreach (StiPage page in List)
                    if (page.Name == name)
                        return page;
                return null;
            }
        }

        public void Add(StiPage page)
        {
            List.Add(page);
        }

        public void AddRange(StiPage[] pages)
        {
            foreach (var page in pages)
                List.Add(page);
        }
    }

    public class StiMargins
    {
        public StiMargins() { }

        public StiMargins(double left, double right, double top, double bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public double Left { get; set; }
        public double Right { get; set; }
        public double Top { get; set; }
        public double Bottom { get; set; }
    }

    public class StiWatermark
    {
        public Font Font { get; set; }
        public Image Image { get; set; }
        public Stimulsoft.Base.Drawing.StiBrush TextBrush { get; set; }
    }

    public class StiInteraction
    {
    }

    public enum StiPageOrientation
    {
        Portrait,
        Landscape
    }

    public enum StiDockStyle
    {
        None,
        Left,
        Right,
        Top,
        Bottom,
        Fill
    }
}
