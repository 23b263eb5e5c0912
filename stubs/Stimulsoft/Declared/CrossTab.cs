// Stand-in for the Stimulsoft report engine: declarations only (cross-tabs, 018, 029 and 070). The cells are
// texts that keep the values the reports give them; no cross-tab is built from the data.
using System;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.CrossTab.Core;
using Stimulsoft.Report.Events;

namespace Stimulsoft.Report.CrossTab
{
    public class StiGetCrossValueEventArgs : EventArgs
    {
        public object Value { get; set; }
    }

    public delegate void StiGetCrossValueEventHandler(object sender, StiGetCrossValueEventArgs e);

    public class StiCrossTab : StiContainer
    {
        public string DataSourceName { get; set; }
        public string DataRelationName { get; set; }
        public string EmptyValue { get; set; }
        public string[] Sort { get; set; }
        public StiSummaryDirection SummaryDirection { get; set; }
    }

    public abstract class StiCrossField : StiText
    {
        public SizeD MaxSize { get; set; }

        public event StiValueEventHandler TextProcess;
    }

    public class StiCrossTitle : StiCrossField
    {
        public string TypeOfComponent { get; set; }
    }

    public class StiCrossSummaryHeader : StiCrossField
    {
    }

    public class StiCrossRowTotal : StiCrossField
    {
    }

    public class StiCrossColumnTotal : StiCrossField
    {
    }

    public abstract class StiCrossCell : StiCrossField
    {
        public string Alias { get; set; }

        public event StiGetCrossValueEventHandler GetCrossValue;
    }

    public class StiCrossSummary : StiCrossCell
    {
    }

    public abstract class StiCrossHeader : StiCrossCell
    {
        public string TotalGuid { get; set; }
        public StiSortDirection SortDirection { get; set; }
        public StiSortType SortType { get; set; }

        public event StiGetCrossValueEventHandler GetDisplayCrossValue;
    }

    public class StiCrossRow : StiCrossHeader
    {
    }

    public class StiCrossColumn : StiCrossHeader
    {
    }
}

namespace Stimulsoft.Report.CrossTab.Core
{
    public enum StiSortDirection
    {
        Asc,
        Desc,
        None
    }

    public enum StiSortType
    {
        ByValue,
        ByDisplayValue
    }

    public enum StiSummaryDirection
    {
        LeftToRight,
        UpToDown
    }
}
