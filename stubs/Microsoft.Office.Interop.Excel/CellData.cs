// Stand-in helper for Office's Microsoft.Office.Interop.Excel.Worksheet (Office can't run here): the content of one cell.
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// What one cell of a worksheet holds: its value, its formula (null for a constant), its number format,
    /// the area of the array formula it belongs to (if any) and its other formats (font, fill, borders,
    /// alignment) by key, see <see cref="CellFormats"/>.
    /// </summary>
    internal sealed class CellData
    {
        public const string GeneralFormat = "General";

        public object Value { get; set; }

        public string Formula { get; set; }

        public string NumberFormat { get; set; } = GeneralFormat;

        public CellArea ArrayArea { get; set; }

        public int? ValidationType { get; set; }

        public Dictionary<string, object> Formats { get; } = new Dictionary<string, object>();

        public bool IsEmpty => Value == null && Formula == null && NumberFormat == GeneralFormat && Formats.Count == 0
                               && ArrayArea == null && ValidationType == null;

        public bool HasContent => Value != null || Formula != null;

        public object GetFormat(string key)
        {
            return Formats.TryGetValue(key, out var value) ? value : CellFormats.Default(key);
        }

        public CellData Clone()
        {
            var copy = new CellData { Value = Value, Formula = Formula, NumberFormat = NumberFormat, ArrayArea = ArrayArea, ValidationType = ValidationType };
            foreach (var format in Formats)
            {
                copy.Formats[format.Key] = format.Value;
            }

            return copy;
        }
    }
}
