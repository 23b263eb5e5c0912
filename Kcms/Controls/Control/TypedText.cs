using System;
using System.Globalization;
using Kcms.Class;

namespace Kcms.Controls.Control
{
    /// <summary>
    /// The rules behind kcmTextBox's typed input: which key a type accepts, how its text reads as
    /// a date and how it is written back.
    /// </summary>
    public static class TypedText
    {
        private static readonly string[] DateFormats = { "d/M/yyyy", "d/M/yy", "ddMMyyyy", "ddMMyy" };

        /// <summary>
        /// Whether the key may go at position caret of text (the text without the selection the
        /// key replaces). Control keys (backspace, ...) are always accepted.
        /// </summary>
        public static bool Accepts(enmAutoTypeValue type, string text, int caret, char key)
        {
            if (char.IsControl(key))
                return true;
            switch (type)
            {
                case enmAutoTypeValue.Alphanumeric:
                    return char.IsLetterOrDigit(key) || key == ' ';
                case enmAutoTypeValue.Integer:
                    return char.IsDigit(key);
                case enmAutoTypeValue.Decimal:
                    NumberFormatInfo number = CultureInfo.CurrentCulture.NumberFormat;
                    if (key.ToString() == number.NegativeSign)
                        return caret == 0 && !text.Contains(number.NegativeSign);
                    if (key.ToString() == number.NumberDecimalSeparator)
                        return !text.Contains(number.NumberDecimalSeparator);
                    return char.IsDigit(key) || key.ToString() == number.NumberGroupSeparator;
                case enmAutoTypeValue.Date:
                    return char.IsDigit(key) || key == '/';
                case enmAutoTypeValue.StateBrasil:
                    return char.IsLetter(key) && text.Length < 2;
                default:
                    return true;
            }
        }

        /// <summary>
        /// A date typed as 5/3/2024, 05/03/24, 05032024 or 050324, or any date text of the current
        /// culture; DateTime.MinValue when it is none.
        /// </summary>
        public static DateTime ToDate(string text)
        {
            DateTime result;
            return DateTime.TryParseExact(text.Trim(), DateFormats, CultureInfo.CurrentCulture, DateTimeStyles.None, out result)
                ? result : ConvertValue.ToDateTime(text);
        }

        /// <summary>The date as the program shows it, dd/MM/yyyy; empty for DateTime.MinValue.</summary>
        public static string FromDate(DateTime value)
        {
            return value == DateTime.MinValue ? "" : value.ToString("dd/MM/yyyy", CultureInfo.CurrentCulture);
        }

        /// <summary>The number with the group separator and the given decimals (pt-BR: 1.234,50).</summary>
        public static string FromDecimal(decimal value, int decimals)
        {
            return value.ToString("N" + decimals, CultureInfo.CurrentCulture);
        }
    }
}
