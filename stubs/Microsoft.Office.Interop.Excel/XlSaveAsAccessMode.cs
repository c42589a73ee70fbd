// Stand-in for Office's Microsoft.Office.Interop.Excel.XlSaveAsAccessMode (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The access mode of a workbook saved under a new name.
    /// </summary>
    public enum XlSaveAsAccessMode
    {
        /// <summary>
        /// The access mode is not changed.
        /// </summary>
        xlNoChange = 1
    }
}
