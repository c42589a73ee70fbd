// Stand-in for Office's Microsoft.Office.Interop.Excel.XlEndStyleCap (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The end style of error bars.
    /// </summary>
    public enum XlEndStyleCap
    {
        /// <summary>
        /// Caps applied.
        /// </summary>
        xlCap = 1,

        /// <summary>
        /// No caps applied.
        /// </summary>
        xlNoCap = 2
    }
}
