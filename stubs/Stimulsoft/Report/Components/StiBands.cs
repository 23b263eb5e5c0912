// Stand-in for the Stimulsoft report engine: the bands the engine walks over the data rows.
using System;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Events;

namespace Stimulsoft.Report.Components
{
    public class StiBand : StiContainer
    {
        public event EventHandler BeginRender;
        public event EventHandler Rendering;
        public event EventHandler EndRender;

        public bool PrintOnEveryPage { get; set; }
        public bool PrintAtBottom { get; set; }
        public bool KeepGroupTogether { get; set; }
        public bool KeepFooterTogether { get; set; }

        public void InvokeBeginRender()
        {
            BeginRender?.Invoke(this, EventArgs.Empty);
        }

        public void InvokeRendering()
        {
            Rendering?.Invoke(this, EventArgs.Empty);
        }

        public void InvokeEndRender()
        {
            EndRender?.Invoke(this, EventArgs.Empty);
        }
    }

    public class StiPageHeaderBand : StiBand { }
    public class StiPageFooterBand : StiBand { }
    public class StiReportTitleBand : StiBand { }
    public class StiReportSummaryBand : StiBand { }
    public class StiHeaderBand : StiBand { }
    public class StiFooterBand : StiBand { }
    public class StiColumnHeaderBand : StiHeaderBand { }
    public class StiColumnFooterBand : StiFooterBand { }
    public class StiGroupFooterBand : StiBand { }

    public class StiGroupHeaderBand : StiBand
    {
        public StiGroupSortDirection SortDirection { get; set; } = StiGroupSortDirection.Ascending;
        // The group's key as an expression ("{Source.Column}"), used when no GetValue handler gives it.
        public string Condition { get; set; }

        public event StiValueEventHandler GetValue;

        public void InvokeGetValue(StiComponent sender, StiValueEventArgs e)
        {
            GetValue?.Invoke(sender, e);
        }

        internal bool HasGetValue => GetValue != null;
    }

    public class StiDataBand : StiBand
    {
        public string DataSourceName { get; set; }
        public string DataRelationName { get; set; }
        public StiComponent MasterComponent { get; set; }
        // Pairs of direction ("ASC"/"DESC") and column name or "{ReportMethod}".
        public string[] Sort { get; set; } = new string[0];

        public StiDataSource DataSource
        {
            get
            {
                var report = Report ?? Page?.Report;
                if (report == null || string.IsNullOrEmpty(DataSourceName))
                    return null;
                var source = report.Dictionary.DataSources[DataSourceName];
                // "Source.Relation": the band walks Source's rows, each reading its parent row through the relation.
                if (source == null && DataSourceName.Contains("."))
                    source = report.Dictionary.DataSources[DataSourceName.Substring(0, DataSourceName.IndexOf('.'))];
                return source;
            }
        }
    }

    public enum StiGroupSortDirection
    {
        Ascending,
        Descending,
        None
    }
}
