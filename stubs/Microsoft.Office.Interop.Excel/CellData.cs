// Stand-in helper for Office's Microsoft.Office.Interop.Excel.Worksheet (Office can't run here): the content of one cell.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// What one cell of a worksheet holds: its value, its formula (null for a constant) and its number format.
    /// </summary>
    internal sealed class CellData
    {
        public const string GeneralFormat = "General";

        public object Value { get; set; }

        public string Formula { get; set; }

        public string NumberFormat { get; set; } = GeneralFormat;

        public bool IsEmpty => Value == null && Formula == null && NumberFormat == GeneralFormat;
    }
}
