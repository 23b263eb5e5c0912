// Stand-in for the Stimulsoft report engine: totals computed over a data band's rows, and the null test.
using System;
using System.Reflection;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Events;

namespace Stimulsoft.Report
{
    public static class Totals
    {
        // Sums, over the rows the band walks, the value the report's method (object, StiValueEventArgs) gives.
        public static decimal Sum(StiDataBand band, StiReport report, string methodName)
        {
            var method = report.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            var source = band.DataSource;
            if (method == null || source == null || !source.IsConnected)
                return 0;
            decimal sum = 0;
            var current = source.CurrentRow;
            try
            {
                foreach (var row in report.Engine.RowsOf(band))
                {
                    source.CurrentRow = row;
                    var e = new StiValueEventArgs();
                    method.Invoke(report, new object[] { band, e });
                    if (e.Value != null && e.Value != DBNull.Value)
                        sum += Convert.ToDecimal(e.Value);
                }
            }
            finally
            {
                source.CurrentRow = current;
            }
            return sum;
        }
    }

    public static class StiNullValuesHelper
    {
        // True when the column "Source.Column" of the source's current row is null.
        public static bool IsNull(StiReport report, string column)
        {
            int dot = column.IndexOf('.');
            var source = dot > 0 ? report.Dictionary.DataSources[column.Substring(0, dot)] : null;
            object value = source?[column.Substring(dot + 1)];
            return value == null || value == DBNull.Value;
        }
    }

    public class StiStylesCollection : System.Collections.CollectionBase
    {
        public StiBaseStyle this[int index] => (StiBaseStyle)List[index];

        public void Add(StiBaseStyle style)
        {
            List.Add(style);
        }

        public void AddRange(StiBaseStyle[] styles)
        {
            foreach (var style in styles)
                List.Add(style);
        }
    }
}
