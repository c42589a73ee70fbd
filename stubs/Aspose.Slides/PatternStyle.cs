// Stand-in for Aspose's Aspose.Slides.PatternStyle (Aspose.Slides is paid and not used here).
namespace Aspose.Slides
{
    /// <summary>
    /// The pattern of a pattern fill.
    /// </summary>
    public enum PatternStyle
    {
        /// <summary>
        /// An unknown pattern.
        /// </summary>
        Unknown = -1
    }
}
