// Stand-in for Office's Microsoft.Office.Interop.Excel.XlFileFormat (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The file format of a workbook.
    /// </summary>
    public enum XlFileFormat
    {
        /// <summary>
        /// The default workbook format (.xlsx).
        /// </summary>
        xlWorkbookDefault = 51
    }
}
