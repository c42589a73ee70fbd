// Stand-in for Aspose's Aspose.Cells.Drawing.MsoDrawingType (Aspose.Cells is paid and not used here).
namespace Aspose.Cells.Drawing
{
    /// <summary>
    /// The kind of a drawing shape.
    /// </summary>
    public enum MsoDrawingType
    {
        /// <summary>
        /// A rectangle.
        /// </summary>
        Rectangle = 2
    }
}
