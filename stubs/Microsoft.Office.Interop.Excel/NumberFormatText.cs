// Stand-in helper for Office's Microsoft.Office.Interop.Excel.Range.Text (Office can't run here).
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Shows a cell value through an Excel number format: General, numeric formats ("0.00", "#,##0", "0%")
    /// and date and time formats ("m/d/yyyy", "hh:mm"), in the current culture.
    /// </summary>
    internal static class NumberFormatText
    {
        public const string DefaultDateFormat = "m/d/yyyy";

        /// <summary>
        /// Bracketed parts go with their contents, so this stub ignores elapsed-time codes such as
        /// [h]:mm (dropping the hours) and color or condition brackets, where Excel shows total
        /// hours and applies colors and conditions.
        /// </summary>
        private static readonly Regex Decorations = new Regex(@"\[[^\]]*\]|""[^""]*""|\\.|_.|\*.", RegexOptions.Compiled);

        /// <summary>
        /// Whether a number format shows a date or a time.
        /// </summary>
        public static bool IsDateFormat(string numberFormat)
        {
            if (string.IsNullOrEmpty(numberFormat) || numberFormat == CellData.GeneralFormat)
            {
                return false;
            }

            var bare = Decorations.Replace(numberFormat.Split(';')[0], string.Empty).ToLowerInvariant();
            return bare.IndexOfAny(new[] { 'd', 'm', 'y', 'h', 's' }) >= 0;
        }

        /// <summary>
        /// This stub never gives the number signs that Excel's Range.Text shows when a number does
        /// not fit the column width.
        /// </summary>
        public static string Format(object value, string numberFormat)
        {
            switch (value)
            {
                case null:
                    return string.Empty;
                case bool flag:
                    return flag ? "TRUE" : "FALSE";
                case double number when IsDateFormat(numberFormat):
                    return DateTime.FromOADate(number).ToString(DateFormat(numberFormat), CultureInfo.CurrentCulture);
                case double number when numberFormat == CellData.GeneralFormat || string.IsNullOrEmpty(numberFormat) || numberFormat == "@":
                    return number.ToString("G10", CultureInfo.CurrentCulture);
                case double number:
                    return number.ToString(Decorations.Replace(numberFormat, match => match.Value[0] == '"' || match.Value[0] == '\\' ? match.Value : match.Value[0] == '_' ? " " : string.Empty),
                        CultureInfo.CurrentCulture);
                default:
                    return Convert.ToString(value, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// The .NET date format of an Excel date format: m is a month, unless it follows hours or comes before seconds.
        /// </summary>
        private static string DateFormat(string numberFormat)
        {
            var format = Decorations.Replace(numberFormat.Split(';')[0], string.Empty);
            var twelveHours = format.IndexOf("AM/PM", StringComparison.OrdinalIgnoreCase) >= 0;
            format = Regex.Replace(format, "AM/PM", "tt", RegexOptions.IgnoreCase);
            var result = new StringBuilder();
            var lastToken = ' ';
            for (var i = 0; i < format.Length; i++)
            {
                var character = char.ToLowerInvariant(format[i]);
                var run = 1;
                while (i + run < format.Length && char.ToLowerInvariant(format[i + run]) == character)
                {
                    run++;
                }

                var token = format.Substring(i, run);
                switch (character)
                {
                    case 'm':
                        var rest = format.Substring(i + run).TrimStart(':', ' ').ToLowerInvariant();
                        var minutes = run <= 2 && (lastToken == 'h' || rest.StartsWith("s", StringComparison.Ordinal));
                        result.Append(minutes ? new string('m', run) : new string('M', run));
                        break;
                    case 'h':
                        result.Append(new string(twelveHours ? 'h' : 'H', run));
                        break;
                    case 'd':
                    case 'y':
                    case 's':
                        result.Append(token.ToLowerInvariant());
                        break;
                    case 't':
                        result.Append(token);
                        break;
                    default:
                        result.Append(char.IsLetterOrDigit(format[i]) ? "'" + token + "'" : "\\" + string.Join("\\", token.ToCharArray()));
                        break;
                }

                if (char.IsLetter(character))
                {
                    lastToken = character;
                }

                i += run - 1;
            }

            return result.ToString();
        }
    }
}
