// Stand-in for Office's Microsoft.Office.Interop.Excel.XlErrorBarInclude (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Which error bars are shown.
    /// </summary>
    public enum XlErrorBarInclude
    {
        /// <summary>
        /// Both positive and negative.
        /// </summary>
        xlErrorBarIncludeBoth = 1,

        /// <summary>
        /// Positive only.
        /// </summary>
        xlErrorBarIncludePlusValues = 2,

        /// <summary>
        /// Negative only.
        /// </summary>
        xlErrorBarIncludeMinusValues = 3,

        /// <summary>
        /// None.
        /// </summary>
        xlErrorBarIncludeNone = -4142
    }
}
