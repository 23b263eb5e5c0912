// Stand-in for the Stimulsoft report engine: the cross-tabs of 018, 029 and 070. The engine prints one as text
// (StiEngine.PrintCrossTab) from the values these fields' handlers give for each row of its data source.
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

        // The printed text after the report's TextProcess handler has seen it.
        internal string Processed(StiComponent sender, string text)
        {
            var e = new StiValueEventArgs { Value = text };
            TextProcess?.Invoke(sender, e);
            return Convert.ToString(e.Value);
        }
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

        // The value of the data source's current row for this row, column or summary.
        internal object CrossValue()
        {
            var e = new StiGetCrossValueEventArgs();
            GetCrossValue?.Invoke(this, e);
            return e.Value;
        }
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

        // The value shown for the current row's key (the key itself when no handler gives another).
        internal object DisplayValue()
        {
            if (GetDisplayCrossValue == null)
                return CrossValue();
            var e = new StiGetCrossValueEventArgs();
            GetDisplayCrossValue(this, e);
            return e.Value;
        }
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
