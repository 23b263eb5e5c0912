// Stand-in for the Stimulsoft report engine: the text format services, which turn a text's value into the
// string shown, in the current culture (pt-BR when the program runs).
using System;
using System.Globalization;

namespace Stimulsoft.Report.Components.TextFormats
{
    public abstract class StiFormatService
    {
        public abstract string Format(object value);

        internal static bool IsNull(object value)
        {
            return value == null || value is DBNull;
        }
    }

    // The format of a text the report sets none on: the value as text, in the current culture.
    public class StiGeneralFormatService : StiFormatService
    {
        public override string Format(object value)
        {
            if (IsNull(value))
                return string.Empty;
            return value is IFormattable formattable ? formattable.ToString(null, CultureInfo.CurrentCulture) : value.ToString();
        }
    }

    public class StiNumberFormatService : StiFormatService
    {
        public StiNumberFormatService(int negativePattern, string decimalSeparator, int decimalDigits, string groupSeparator,
            int groupSize, bool useGroupSeparator, bool useLocalSetting, string nullDisplay)
        {
            NegativePattern = negativePattern;
            DecimalSeparator = decimalSeparator;
            DecimalDigits = decimalDigits;
            GroupSeparator = groupSeparator;
            GroupSize = groupSize;
            UseGroupSeparator = useGroupSeparator;
            UseLocalSetting = useLocalSetting;
            NullDisplay = nullDisplay;
        }

        // NumberFormatInfo.NumberNegativePattern: 0 "(n)", 1 "-n", 2 "- n", 3 "n-", 4 "n -".
        public int NegativePattern { get; set; }
        public string DecimalSeparator { get; set; }
        public int DecimalDigits { get; set; }
        public string GroupSeparator { get; set; }
        public int GroupSize { get; set; }
        public bool UseGroupSeparator { get; set; }
        // True: the separators come from the current culture instead of DecimalSeparator/GroupSeparator.
        public bool UseLocalSetting { get; set; }
        public string NullDisplay { get; set; }

        public override string Format(object value)
        {
            if (IsNull(value))
                return NullDisplay;
            var numberFormat = (NumberFormatInfo)CultureInfo.CurrentCulture.NumberFormat.Clone();
            if (!UseLocalSetting)
            {
                numberFormat.NumberDecimalSeparator = DecimalSeparator;
                numberFormat.NumberGroupSeparator = GroupSeparator;
            }
            numberFormat.NumberGroupSizes = new[] { UseGroupSeparator ? GroupSize : 0 };
            numberFormat.NumberNegativePattern = NegativePattern;
            string pattern = "N" + DecimalDigits;

            // A text (a code or an access key of digits) stays as it is, as a date format leaves a non-date.
            if (value is string text)
                return text;
            if (value is double || value is float)
            {
                double real = Convert.ToDouble(value);
                if (double.IsNaN(real) || double.IsInfinity(real) || Math.Abs(real) >= (double)decimal.MaxValue)
                    return real.ToString(pattern, numberFormat);
            }
            if (value is bool || value is char || value is DateTime || !(value is IConvertible))
                return value.ToString();
            return Convert.ToDecimal(value, CultureInfo.CurrentCulture).ToString(pattern, numberFormat);
        }
    }

    public class StiDateFormatService : StiFormatService
    {
        public StiDateFormatService(string stringFormat, string nullDisplay)
        {
            StringFormat = stringFormat;
            NullDisplay = nullDisplay;
        }

        public string StringFormat { get; set; }
        public string NullDisplay { get; set; }

        public override string Format(object value)
        {
            if (IsNull(value))
                return NullDisplay;
            // A value that is not a date (a text such as "3-Março") stays as it is.
            return value is DateTime date ? date.ToString(StringFormat, CultureInfo.CurrentCulture) : value.ToString();
        }
    }

    public class StiTimeFormatService : StiFormatService
    {
        public StiTimeFormatService(string stringFormat)
        {
            StringFormat = stringFormat;
        }

        public string StringFormat { get; set; }

        public override string Format(object value)
        {
            if (IsNull(value))
                return string.Empty;
            // The format is a DateTime pattern ("HH:mm:ss"): a time of day is put on a date to use it.
            if (value is TimeSpan time)
                value = DateTime.MinValue.Add(time);
            else if (value is string text)
            {
                DateTime parsed;
                if (TimeSpan.TryParse(text, CultureInfo.CurrentCulture, out time))
                    value = DateTime.MinValue.Add(time);
                else if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out parsed))
                    value = parsed;
                else
                    return text;
            }
            return value is IFormattable formattable ? formattable.ToString(StringFormat, CultureInfo.CurrentCulture) : value.ToString();
        }
    }

    public class StiCustomFormatService : StiFormatService
    {
        public StiCustomFormatService(string stringFormat)
        {
            StringFormat = stringFormat;
        }

        public string StringFormat { get; set; }

        public override string Format(object value)
        {
            if (IsNull(value))
                return string.Empty;
            return string.Format(CultureInfo.CurrentCulture, "{0:" + StringFormat + "}", value);
        }
    }
}
