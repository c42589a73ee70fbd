// Stand-in helper for Office's Microsoft.Office.Interop.Excel.Application.ConvertFormula (Office can't run here).
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Rewrites the cell references of a formula between the A1 and R1C1 styles and between absolute and
    /// relative references. Text in quotes (strings, quoted sheet names) is left as it is.
    /// </summary>
    internal static class FormulaReferences
    {
        /// <summary>
        /// This stub leaves whole-column and whole-row references such as A:A or 1:1 unconverted,
        /// unlike Excel, which converts them too.
        /// </summary>
        private static readonly Regex A1Pattern = new Regex(
            @"(?<![A-Za-z0-9_.$\]])(?<ca>\$?)(?<c>[A-Za-z]{1,3})(?<ra>\$?)(?<r>[0-9]+)(?![A-Za-z0-9_(\[])",
            RegexOptions.Compiled);

        /// <summary>
        /// The R and the C must both appear, so in this stub a lone row or column reference such as
        /// R2 or C3 stays as written, while Excel converts whole-row and whole-column references.
        /// </summary>
        private static readonly Regex R1C1Pattern = new Regex(
            @"(?<![A-Za-z0-9_.])[Rr](?<r>\[-?[0-9]+\]|[0-9]+)?[Cc](?<c>\[-?[0-9]+\]|[0-9]+)?(?![A-Za-z0-9_(])",
            RegexOptions.Compiled);

        public static string Convert(string formula, XlReferenceStyle fromStyle, XlReferenceStyle toStyle,
            XlReferenceType? toAbsolute, int baseRow, int baseColumn)
        {
            var result = new StringBuilder();
            var segment = new StringBuilder();
            var quote = '\0';
            foreach (var character in formula)
            {
                if (quote == '\0' && (character == '"' || character == '\''))
                {
                    result.Append(ConvertSegment(segment.ToString(), fromStyle, toStyle, toAbsolute, baseRow, baseColumn));
                    segment.Clear();
                    quote = character;
                    result.Append(character);
                }
                else if (quote != '\0')
                {
                    result.Append(character);
                    if (character == quote)
                    {
                        quote = '\0';
                    }
                }
                else
                {
                    segment.Append(character);
                }
            }

            result.Append(ConvertSegment(segment.ToString(), fromStyle, toStyle, toAbsolute, baseRow, baseColumn));
            return result.ToString();
        }

        private static string ConvertSegment(string text, XlReferenceStyle fromStyle, XlReferenceStyle toStyle,
            XlReferenceType? toAbsolute, int baseRow, int baseColumn)
        {
            if (fromStyle == XlReferenceStyle.xlR1C1)
            {
                return R1C1Pattern.Replace(text, match =>
                {
                    var (row, rowAbsolute) = ReadR1C1(match.Groups["r"], baseRow);
                    var (column, columnAbsolute) = ReadR1C1(match.Groups["c"], baseColumn);
                    return Write(row, column, rowAbsolute, columnAbsolute, toStyle, toAbsolute, baseRow, baseColumn);
                });
            }

            return A1Pattern.Replace(text, match =>
            {
                var column = A1Reference.ColumnNumber(match.Groups["c"].Value);
                if (column == 0 || !int.TryParse(match.Groups["r"].Value, out var row) || row < 1 || row > Worksheet.RowCount)
                {
                    return match.Value;
                }

                return Write(row, column, match.Groups["ra"].Length > 0, match.Groups["ca"].Length > 0, toStyle,
                    toAbsolute, baseRow, baseColumn);
            });
        }

        private static (int Position, bool Absolute) ReadR1C1(Group group, int basePosition)
        {
            if (!group.Success)
            {
                return (basePosition, false);
            }

            var value = group.Value;
            return value.StartsWith("[")
                ? (basePosition + int.Parse(value.Trim('[', ']'), CultureInfo.InvariantCulture), false)
                : (int.Parse(value, CultureInfo.InvariantCulture), true);
        }

        private static string Write(int row, int column, bool rowAbsolute, bool columnAbsolute, XlReferenceStyle toStyle,
            XlReferenceType? toAbsolute, int baseRow, int baseColumn)
        {
            if (toAbsolute.HasValue)
            {
                rowAbsolute = toAbsolute == XlReferenceType.xlAbsolute || toAbsolute == XlReferenceType.xlAbsRowRelColumn;
                columnAbsolute = toAbsolute == XlReferenceType.xlAbsolute || toAbsolute == XlReferenceType.xlRelRowAbsColumn;
            }

            if (toStyle == XlReferenceStyle.xlA1)
            {
                return A1Reference.CellName(row, column, rowAbsolute, columnAbsolute);
            }

            return "R" + R1C1Part(row, rowAbsolute, baseRow) + "C" + R1C1Part(column, columnAbsolute, baseColumn);
        }

        private static string R1C1Part(int position, bool absolute, int basePosition)
        {
            if (absolute)
            {
                return position.ToString(CultureInfo.InvariantCulture);
            }

            var offset = position - basePosition;
            return offset == 0 ? string.Empty : "[" + offset.ToString(CultureInfo.InvariantCulture) + "]";
        }
    }
}
