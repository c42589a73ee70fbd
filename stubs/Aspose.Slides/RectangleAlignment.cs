// Stand-in for Aspose's Aspose.Slides.RectangleAlignment (Aspose.Slides is paid and not used here).
namespace Aspose.Slides
{
    /// <summary>
    /// The alignment of a texture or picture in a rectangle.
    /// </summary>
    public enum RectangleAlignment
    {
        /// <summary>
        /// No alignment is defined.
        /// </summary>
        NotDefined = -1
    }
}
