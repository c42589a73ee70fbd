// Stand-in for Office's Microsoft.Office.Interop.Excel.XlHAlign (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The horizontal alignment of text.
    /// </summary>
    public enum XlHAlign
    {
        /// <summary>
        /// Centered.
        /// </summary>
        xlHAlignCenter = -4108,

        /// <summary>
        /// Left.
        /// </summary>
        xlHAlignLeft = -4131,

        /// <summary>
        /// Centered across the selected cells.
        /// </summary>
        xlHAlignCenterAcrossSelection = 7,

        /// <summary>
        /// Distributed.
        /// </summary>
        xlHAlignDistributed = -4117,

        /// <summary>
        /// Right.
        /// </summary>
        xlHAlignRight = -4152
    }
}
