// Stand-in for Office's Microsoft.Office.Interop.Excel.XlCutCopyMode (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The cut or copy mode of the application.
    /// </summary>
    public enum XlCutCopyMode
    {
        /// <summary>
        /// Cells are copied.
        /// </summary>
        xlCopy = 1,

        /// <summary>
        /// Cells are cut.
        /// </summary>
        xlCut = 2
    }
}
