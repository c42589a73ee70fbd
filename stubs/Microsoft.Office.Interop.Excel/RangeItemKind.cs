// Stand-in helper for Office's Microsoft.Office.Interop.Excel.Range (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// What a range counts, indexes and enumerates: its cells, its rows (Range.Rows) or its columns (Range.Columns).
    /// </summary>
    internal enum RangeItemKind
    {
        Cells,
        Rows,
        Columns
    }
}
