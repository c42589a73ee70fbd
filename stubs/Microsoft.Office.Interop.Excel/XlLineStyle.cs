// Stand-in for Office's Microsoft.Office.Interop.Excel.XlLineStyle (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The line style of a border.
    /// </summary>
    public enum XlLineStyle
    {
        /// <summary>
        /// A continuous line.
        /// </summary>
        xlContinuous = 1,

        /// <summary>
        /// No line.
        /// </summary>
        xlLineStyleNone = -4142
    }
}
