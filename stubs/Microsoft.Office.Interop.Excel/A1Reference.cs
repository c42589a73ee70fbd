// Stand-in helper for Office's Microsoft.Office.Interop.Excel.Range (Office can't run here): A1-style cell references.
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Reads and writes A1-style references: "B2", "$A$1:$C$4", "A:C", "2:5", "'My sheet'!A1,B3".
    /// </summary>
    internal static class A1Reference
    {
        private static readonly Regex PartPattern = new Regex(
            @"^(?<c1>\$?[A-Za-z]{1,3})?(?<r1>\$?\d+)?(:(?<c2>\$?[A-Za-z]{1,3})?(?<r2>\$?\d+)?)?$",
            RegexOptions.Compiled);

        /// <summary>
        /// The letters of a 1-based column number ("A", "Z", "AA", ...).
        /// </summary>
        public static string ColumnName(int column)
        {
            var name = new StringBuilder();
            for (var rest = column; rest > 0; rest = (rest - 1) / 26)
            {
                name.Insert(0, (char)('A' + (rest - 1) % 26));
            }

            return name.ToString();
        }

        /// <summary>
        /// The 1-based column number of column letters, or 0 when they name no column of a sheet.
        /// </summary>
        public static int ColumnNumber(string letters)
        {
            var column = 0;
            foreach (var letter in letters.TrimStart('$').ToUpperInvariant())
            {
                if (letter < 'A' || letter > 'Z')
                {
                    return 0;
                }

                column = column * 26 + (letter - 'A' + 1);
            }

            return column <= Worksheet.ColumnCount ? column : 0;
        }

        /// <summary>
        /// The A1 reference of one cell.
        /// </summary>
        public static string CellName(int row, int column, bool rowAbsolute, bool columnAbsolute)
        {
            return (columnAbsolute ? "$" : string.Empty) + ColumnName(column) + (rowAbsolute ? "$" : string.Empty) + row;
        }

        /// <summary>
        /// The A1 reference of an area: whole columns ("$A:$B") or rows ("$1:$2") where it spans the sheet.
        /// </summary>
        public static string Format(CellArea area, bool rowAbsolute, bool columnAbsolute)
        {
            var rowMark = rowAbsolute ? "$" : string.Empty;
            var columnMark = columnAbsolute ? "$" : string.Empty;
            if (area.SpansAllRows)
            {
                return columnMark + ColumnName(area.Left) + ":" + columnMark + ColumnName(area.Right);
            }

            if (area.SpansAllColumns)
            {
                return rowMark + area.Top + ":" + rowMark + area.Bottom;
            }

            var first = CellName(area.Top, area.Left, rowAbsolute, columnAbsolute);
            return area.CellCount == 1
                ? first
                : first + ":" + CellName(area.Bottom, area.Right, rowAbsolute, columnAbsolute);
        }

        /// <summary>
        /// A sheet name as it stands before "!" in a reference: quoted when it has other characters than
        /// letters, digits and underscores.
        /// </summary>
        public static string QuoteSheet(string sheetName)
        {
            return Regex.IsMatch(sheetName, @"^[A-Za-z_][A-Za-z0-9_.]*$") ? sheetName : "'" + sheetName.Replace("'", "''") + "'";
        }

        /// <summary>
        /// The A1 reference of areas, separated by commas.
        /// </summary>
        public static string Format(IEnumerable<CellArea> areas, bool rowAbsolute, bool columnAbsolute)
        {
            return string.Join(",", areas.Select(area => Format(area, rowAbsolute, columnAbsolute)));
        }

        /// <summary>
        /// Reads a reference with an optional sheet name before "!"; false when the text is no A1 reference.
        /// </summary>
        public static bool TryParse(string text, out string sheetName, out List<CellArea> areas)
        {
            sheetName = null;
            areas = new List<CellArea>();
            if (string.IsNullOrWhiteSpace(text))
            {
                return false;
            }

            var reference = text.Trim().TrimStart('=');
            var separator = reference.LastIndexOf('!');
            if (separator >= 0)
            {
                sheetName = reference.Substring(0, separator).Trim();
                if (sheetName.Length > 1 && sheetName.StartsWith("'") && sheetName.EndsWith("'"))
                {
                    sheetName = sheetName.Substring(1, sheetName.Length - 2).Replace("''", "'");
                }

                reference = reference.Substring(separator + 1);
            }

            foreach (var part in reference.Split(','))
            {
                var area = ParseArea(part.Trim());
                if (area == null)
                {
                    return false;
                }

                areas.Add(area);
            }

            return true;
        }

        private static CellArea ParseArea(string part)
        {
            var match = PartPattern.Match(part);
            if (part.Length == 0 || !match.Success)
            {
                return null;
            }

            var column1 = Column(match.Groups["c1"]);
            var row1 = Row(match.Groups["r1"]);
            var isRange = part.Contains(":");
            var column2 = isRange ? Column(match.Groups["c2"]) : column1;
            var row2 = isRange ? Row(match.Groups["r2"]) : row1;
            if (column1 < 0 || column2 < 0 || row1 < 0 || row2 < 0)
            {
                return null;
            }

            if (column1 > 0 && row1 > 0 && column2 > 0 && row2 > 0)
            {
                return new CellArea(row1, column1, row2, column2);
            }

            if (isRange && column1 > 0 && column2 > 0 && row1 == 0 && row2 == 0)
            {
                return new CellArea(1, column1, Worksheet.RowCount, column2);
            }

            if (isRange && row1 > 0 && row2 > 0 && column1 == 0 && column2 == 0)
            {
                return new CellArea(row1, 1, row2, Worksheet.ColumnCount);
            }

            return null;
        }

        private static int Column(Group group)
        {
            if (!group.Success)
            {
                return 0;
            }

            var column = ColumnNumber(group.Value);
            return column > 0 ? column : -1;
        }

        private static int Row(Group group)
        {
            if (!group.Success)
            {
                return 0;
            }

            return int.TryParse(group.Value.TrimStart('$'), out var row) && row >= 1 && row <= Worksheet.RowCount
                ? row
                : -1;
        }
    }
}
