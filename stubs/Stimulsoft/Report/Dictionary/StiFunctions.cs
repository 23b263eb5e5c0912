// Stand-in for the Stimulsoft report engine: the dictionary functions the reports' expressions call.
using System;
using System.Data;

namespace Stimulsoft.Report.Dictionary
{
    public static class StiFunctionsStrings
    {
        public static long Length(string value) => value == null ? 0 : value.Length;

        // Like string.Substring, but cut to the text's end instead of failing.
        public static string Substring(string value, long startIndex, long length)
        {
            if (value == null || startIndex >= value.Length || length <= 0)
                return "";
            int start = (int)Math.Max(0, startIndex);
            return value.Substring(start, (int)Math.Min(length, value.Length - start));
        }

        public static string Insert(string value, long startIndex, object insertValue)
        {
            if (value == null)
                return "";
            return value.Insert((int)Math.Min(Math.Max(0, startIndex), value.Length), Convert.ToString(insertValue));
        }
    }

    public static class StiFunctionsDate
    {
        public static long Year(DateTime date) => date.Year;
        public static long Month(DateTime date) => date.Month;
        public static long Day(DateTime date) => date.Day;
        public static long Hour(DateTime date) => date.Hour;
        public static long Minute(DateTime date) => date.Minute;
        public static long Second(DateTime date) => date.Second;
    }

    public static class StiFunctionsMath
    {
        // Division giving 0 when the divisor is 0.
        public static decimal Div(decimal value1, decimal value2) => value2 == 0 ? 0 : value1 / value2;
    }

    public static class StiFunctionsProgrammingShortcut
    {
        // Pairs of (condition, value): the value of the first true condition, else null.
        public static object Switch(params object[] conditionsAndValues)
        {
            for (int i = 0; i + 1 < conditionsAndValues.Length; i += 2)
                if (conditionsAndValues[i] is bool condition && condition)
                    return conditionsAndValues[i + 1];
            return null;
        }
    }

    public static class StiFunctionsPrintState
    {
        // True when the column of the source's (or row's) current row is null.
        public static bool IsNull(object source, string column)
        {
            object value;
            if (source is StiDataSource dataSource)
                value = dataSource[column];
            else if (source is StiDataRow dataRow)
                value = dataRow[column];
            else if (source is DataRow row)
                value = row.Table.Columns.Contains(column) ? row[column] : null;
            else
                value = source;
            return value == null || value == DBNull.Value;
        }
    }
}
