// Stand-in for the Stimulsoft report engine: what the reports' conditions set through casts of the sender.
using System.Drawing;
using Stimulsoft.Base.Drawing;

namespace Stimulsoft.Report.Components
{
    public interface IStiBrush
    {
        StiBrush Brush { get; set; }
    }

    public interface IStiTextBrush
    {
        StiBrush TextBrush { get; set; }
    }

    public interface IStiFont
    {
        Font Font { get; set; }
    }
}
