// Stand-in for Office's Microsoft.Office.Interop.Excel.XlPasteSpecialOperation (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// How pasted values combine with the values of the destination.
    /// </summary>
    public enum XlPasteSpecialOperation
    {
        /// <summary>
        /// They replace them.
        /// </summary>
        xlPasteSpecialOperationNone = -4142
    }
}
