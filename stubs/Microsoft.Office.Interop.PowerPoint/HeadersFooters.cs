// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.HeadersFooters (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The headers and footers of a slide.
    /// </summary>
    public class HeadersFooters
    {
        /// <summary>
        /// The slide number.
        /// </summary>
        public HeaderFooter SlideNumber { get; } = new HeaderFooter();

        /// <summary>
        /// The footer.
        /// </summary>
        public HeaderFooter Footer { get; } = new HeaderFooter();
    }
}
