// Stand-in for the Stimulsoft report engine: the aggregates the reports feed (CalcItem) and read (GetValue).
using System;
using System.Collections.Generic;

namespace Stimulsoft.Report.Dictionary
{
    public abstract class StiAggregateFunctionService
    {
        public abstract void Init();
        public abstract void CalcItem(object value);
        public abstract object GetValue();
    }

    public class StiSumDecimalFunctionService : StiAggregateFunctionService
    {
        private decimal sum;

        public override void Init()
        {
            sum = 0;
        }

        public override void CalcItem(object value)
        {
            if (value != null && value != DBNull.Value)
                sum += Convert.ToDecimal(value);
        }

        public override object GetValue() => sum;
    }

    public class StiCountFunctionService : StiAggregateFunctionService
    {
        private long count;

        public override void Init()
        {
            count = 0;
        }

        // Counts every row, whatever the value (the reports pass null).
        public override void CalcItem(object value)
        {
            count++;
        }

        public override object GetValue() => count;
    }

    public class StiCountDistinctFunctionService : StiAggregateFunctionService
    {
        private readonly HashSet<object> values = new HashSet<object>();

        public override void Init()
        {
            values.Clear();
        }

        public override void CalcItem(object value)
        {
            // A null value is stored as DBNull.Value, so null and DBNull together count as one
            // distinct value.
            values.Add(value ?? DBNull.Value);
        }

        public override object GetValue() => (long)values.Count;
    }
}
