// Stand-in for Office's Microsoft.Office.Interop.Excel.XlVAlign (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The vertical alignment of text.
    /// </summary>
    public enum XlVAlign
    {
        /// <summary>
        /// Top.
        /// </summary>
        xlVAlignTop = -4160
    }
}
