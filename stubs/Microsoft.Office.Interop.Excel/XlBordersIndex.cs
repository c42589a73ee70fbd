// Stand-in for Office's Microsoft.Office.Interop.Excel.XlBordersIndex (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Which border of a range.
    /// </summary>
    public enum XlBordersIndex
    {
        /// <summary>
        /// The left edge of the range.
        /// </summary>
        xlEdgeLeft = 7,

        /// <summary>
        /// The top edge of the range.
        /// </summary>
        xlEdgeTop = 8,

        /// <summary>
        /// The bottom edge of the range.
        /// </summary>
        xlEdgeBottom = 9,

        /// <summary>
        /// The right edge of the range.
        /// </summary>
        xlEdgeRight = 10,

        /// <summary>
        /// The vertical borders between the cells of the range.
        /// </summary>
        xlInsideVertical = 11,

        /// <summary>
        /// The horizontal borders between the cells of the range.
        /// </summary>
        xlInsideHorizontal = 12
    }
}
