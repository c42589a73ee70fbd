// Stand-in for Aspose's Aspose.Cells.FontUnderlineType (Aspose.Cells is paid and not used here).
namespace Aspose.Cells
{
    /// <summary>
    /// The underline of a font (those a workbook file can hold).
    /// </summary>
    public enum FontUnderlineType
    {
        /// <summary>
        /// No underline.
        /// </summary>
        None = 0,

        /// <summary>
        /// A single line.
        /// </summary>
        Single = 1,

        /// <summary>
        /// A double line.
        /// </summary>
        Double = 2,

        /// <summary>
        /// A single accounting line.
        /// </summary>
        Accounting = 3,

        /// <summary>
        /// A double accounting line.
        /// </summary>
        DoubleAccounting = 4
    }
}
