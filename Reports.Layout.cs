// Compiled into every report (Reports.props): places the texts of the designer parts written in this project.
using Stimulsoft.Report.Components;

namespace Reports
{
    internal static class Layout
    {
        /// <summary>Puts a heading and the texts printed under it at the same distance from the left.</summary>
        internal static void Column(double left, params StiText[] texts)
        {
            foreach (StiText text in texts)
                text.Left = left;
        }

        /// <summary>Puts the texts of one printed line at the same distance from their band's top.</summary>
        internal static void OnLine(double top, params StiText[] texts)
        {
            foreach (StiText text in texts)
                text.Top = top;
        }
    }
}
