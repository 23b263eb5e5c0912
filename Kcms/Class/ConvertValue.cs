using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace Kcms.Class
{
    /// <summary>
    /// Converts values read from the database or typed by the user. A missing value (null,
    /// DBNull, empty text, text that does not convert, a column or row not in the DataSet) gives
    /// 0, DateTime.MinValue, false, '\0' or "". Text is read in the current culture (the program
    /// runs in pt-BR: "1.234,56", "31/12/2024"). A DataTable stands for its first cell.
    /// </summary>
    public static class ConvertValue
    {
        private static object Value(object value)
        {
            DataTable table = value as DataTable;
            if (table != null)
                return table.Rows.Count > 0 && table.Columns.Count > 0 ? table.Rows[0][0] : null;
            return value;
        }

        private static object Field(string column, int row, DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0)
                return null;
            DataTable table = ds.Tables[0];
            if (row < 0 || row >= table.Rows.Count || !table.Columns.Contains(column))
                return null;
            return table.Rows[row][column];
        }

        public static int ToInt(object value)
        {
            value = Value(value);
            if (value is string)
                value = ToDecimal(value);
            try
            {
                return value == null || value is DBNull ? 0 : Convert.ToInt32(value, CultureInfo.CurrentCulture);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public static int ToInt(string column, DataSet ds) { return ToInt(Field(column, 0, ds)); }

        public static int ToInt(string column, int row, DataSet ds) { return ToInt(Field(column, row, ds)); }

        public static decimal ToDecimal(object value)
        {
            value = Value(value);
            string text = value as string;
            if (text != null)
            {
                decimal result;
                return decimal.TryParse(text.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out result) ? result : 0;
            }
            try
            {
                return value == null || value is DBNull ? 0 : Convert.ToDecimal(value, CultureInfo.CurrentCulture);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public static decimal ToDecimal(string column, DataSet ds) { return ToDecimal(Field(column, 0, ds)); }

        public static decimal ToDecimal(string column, int row, DataSet ds) { return ToDecimal(Field(column, row, ds)); }

        public static DateTime ToDateTime(object value)
        {
            value = Value(value);
            if (value is DateTime)
                return (DateTime)value;
            DateTime result;
            return value != null && DateTime.TryParse(value.ToString().Trim(), CultureInfo.CurrentCulture, DateTimeStyles.None, out result)
                ? result : DateTime.MinValue;
        }

        public static DateTime ToDateTime(string column, DataSet ds) { return ToDateTime(Field(column, 0, ds)); }

        public static DateTime ToDateTime(string column, int row, DataSet ds) { return ToDateTime(Field(column, row, ds)); }

        /// <summary>True for S, 1, TRUE, T and Y (any case), as the code writes flags ('S'/'N') and bools.</summary>
        public static bool ToBool(object value)
        {
            value = Value(value);
            switch (value == null ? "" : value.ToString().Trim().ToUpperInvariant())
            {
                case "S":
                case "1":
                case "TRUE":
                case "T":
                case "Y":
                    return true;
                default:
                    return false;
            }
        }

        public static bool ToBool(string column, DataSet ds) { return ToBool(Field(column, 0, ds)); }

        public static bool ToBool(string column, int row, DataSet ds) { return ToBool(Field(column, row, ds)); }

        public static string ToString(object value)
        {
            value = Value(value);
            return value == null ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        public static string ToString(string column, DataSet ds) { return ToString(Field(column, 0, ds)); }

        public static string ToString(string column, int row, DataSet ds) { return ToString(Field(column, row, ds)); }

        /// <summary>The text cut to at most width characters (a field's length).</summary>
        public static string ToString(string text, int width)
        {
            return (text ?? "").Length > width ? text.Substring(0, width) : text ?? "";
        }

        /// <summary>The text padded or cut to width, placed as the alignment says (printer lines).</summary>
        public static string ToString(string text, int width, HorizontalAlignment alignment)
        {
            text = ToString(text, width);
            if (alignment == HorizontalAlignment.Right)
                return text.PadLeft(width);
            if (alignment == HorizontalAlignment.Center)
                return text.PadLeft((width + text.Length) / 2).PadRight(width);
            return text.PadRight(width);
        }

        public static char ToChar(string column, DataSet ds)
        {
            string text = ToString(Field(column, 0, ds));
            return text.Length > 0 ? text[0] : '\0';
        }
    }
}

/// <summary>
/// ToInt, ToDecimal and ToBool on any value (database results, settings, text), as ConvertValue
/// reads them; in the global namespace, as the program calls them in files that import no Kcms namespace.
/// </summary>
public static class ConvertValueExtensions
{
    public static int ToInt(this object value) { return Kcms.Class.ConvertValue.ToInt(value); }

    public static decimal ToDecimal(this object value) { return Kcms.Class.ConvertValue.ToDecimal(value); }

    public static bool ToBool(this object value) { return Kcms.Class.ConvertValue.ToBool(value); }
}
