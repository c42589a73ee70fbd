// Stand-in for Aspose's Aspose.Cells.CellBorderType (Aspose.Cells is paid and not used here).
namespace Aspose.Cells
{
    /// <summary>
    /// The line style of a cell border (the styles a workbook file can hold).
    /// </summary>
    public enum CellBorderType
    {
        /// <summary>
        /// No line.
        /// </summary>
        None = 0,

        /// <summary>
        /// A thin line.
        /// </summary>
        Thin = 1,

        /// <summary>
        /// A medium line.
        /// </summary>
        Medium = 2,

        /// <summary>
        /// Dashes.
        /// </summary>
        Dashed = 3,

        /// <summary>
        /// Dots.
        /// </summary>
        Dotted = 4,

        /// <summary>
        /// A thick line.
        /// </summary>
        Thick = 5,

        /// <summary>
        /// A double line.
        /// </summary>
        Double = 6,

        /// <summary>
        /// A hairline.
        /// </summary>
        Hair = 7,

        /// <summary>
        /// Medium dashes.
        /// </summary>
        MediumDashed = 8,

        /// <summary>
        /// Dash and dot.
        /// </summary>
        DashDot = 9,

        /// <summary>
        /// Medium dash and dot.
        /// </summary>
        MediumDashDot = 10,

        /// <summary>
        /// Dash, dot, dot.
        /// </summary>
        DashDotDot = 11,

        /// <summary>
        /// Medium dash, dot, dot.
        /// </summary>
        MediumDashDotDot = 12,

        /// <summary>
        /// Slanted dash and dot.
        /// </summary>
        SlantedDashDot = 13
    }
}
