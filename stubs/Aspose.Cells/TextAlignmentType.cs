// Stand-in for Aspose's Aspose.Cells.TextAlignmentType (Aspose.Cells is paid and not used here).
namespace Aspose.Cells
{
    /// <summary>
    /// The horizontal or vertical alignment of cell text (those a workbook file can hold).
    /// </summary>
    public enum TextAlignmentType
    {
        /// <summary>
        /// Bottom.
        /// </summary>
        Bottom = 0,

        /// <summary>
        /// Centered.
        /// </summary>
        Center = 1,

        /// <summary>
        /// Centered across the selection.
        /// </summary>
        CenterAcross = 2,

        /// <summary>
        /// Distributed.
        /// </summary>
        Distributed = 3,

        /// <summary>
        /// Filled.
        /// </summary>
        Fill = 4,

        /// <summary>
        /// General: text left, numbers right.
        /// </summary>
        General = 5,

        /// <summary>
        /// Justified.
        /// </summary>
        Justify = 6,

        /// <summary>
        /// Left.
        /// </summary>
        Left = 7,

        /// <summary>
        /// Right.
        /// </summary>
        Right = 8,

        /// <summary>
        /// Top.
        /// </summary>
        Top = 9
    }
}
