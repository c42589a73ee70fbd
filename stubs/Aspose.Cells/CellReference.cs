// Stand-in helper for Aspose's Aspose.Cells cell names (Aspose.Cells is paid and not used here).
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.Office.Interop.Excel;

namespace Aspose.Cells
{
    /// <summary>
    /// Converts between cell names ("B3") and 0-based row and column indexes (the letters as Excel's A1 references write them).
    /// </summary>
    internal static class CellReference
    {
        private static readonly Regex NamePattern = new Regex(@"^\$?(?<c>[A-Za-z]{1,3})\$?(?<r>[0-9]+)$", RegexOptions.Compiled);

        public static bool TryParse(string name, out int row, out int column)
        {
            row = column = -1;
            var match = NamePattern.Match(name ?? string.Empty);
            if (!match.Success)
            {
                return false;
            }

            column = A1Reference.ColumnNumber(match.Groups["c"].Value) - 1;
            row = int.Parse(match.Groups["r"].Value, CultureInfo.InvariantCulture) - 1;
            return row >= 0 && column >= 0;
        }

        public static string Name(int row, int column)
        {
            return A1Reference.CellName(row + 1, column + 1, false, false);
        }
    }
}
