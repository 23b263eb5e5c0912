// Stand-in for the Stimulsoft report engine: lines and sub-reports; the reports only place them, nothing is drawn.
namespace Stimulsoft.Report.Components
{
    public class StiLinePrimitive : StiComponent
    {
    }

    public class StiVerticalLinePrimitive : StiLinePrimitive { }
    public class StiHorizontalLinePrimitive : StiLinePrimitive { }

    public class StiPointPrimitive : StiComponent
    {
        public string ReferenceToGuid { get; set; }
    }

    public class StiStartPointPrimitive : StiPointPrimitive { }
    public class StiEndPointPrimitive : StiPointPrimitive { }

    public class StiSubReport : StiContainer
    {
        // The page whose bands the engine renders in place of the sub-report (that page is not rendered by itself).
        public StiPage SubReportPage { get; set; }
    }
}
