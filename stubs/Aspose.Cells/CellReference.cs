// Stand-in helper for Aspose's Aspose.Cells cell names (Aspose.Cells is paid and not used here).
using System.Globalization;
using System.Text.RegularExpressions;

namespace Aspose.Cells
{
    /// <summary>
    /// Converts between cell names ("B3") and 0-based row and column indexes.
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

            column = 0;
            foreach (var letter in match.Groups["c"].Value.ToUpperInvariant())
            {
                column = column * 26 + letter - 'A' + 1;
            }

            column--;
            row = int.Parse(match.Groups["r"].Value, CultureInfo.InvariantCulture) - 1;
            return row >= 0;
        }

        public static string Name(int row, int column)
        {
            var letters = string.Empty;
            for (var number = column + 1; number > 0; number = (number - 1) / 26)
            {
                letters = (char)('A' + (number - 1) % 26) + letters;
            }

            return letters + (row + 1).ToString(CultureInfo.InvariantCulture);
        }
    }
}
