// Stand-in for Aspose's Aspose.Cells.BorderType (Aspose.Cells is paid and not used here).
namespace Aspose.Cells
{
    /// <summary>
    /// Which border of a cell.
    /// </summary>
    public enum BorderType
    {
        /// <summary>
        /// The left border.
        /// </summary>
        LeftBorder = 1,

        /// <summary>
        /// The right border.
        /// </summary>
        RightBorder = 2,

        /// <summary>
        /// The top border.
        /// </summary>
        TopBorder = 4,

        /// <summary>
        /// The bottom border.
        /// </summary>
        BottomBorder = 8
    }
}
