namespace SelveRel.Ppt
{
    /// <summary>
    /// A PowerPoint document window (wraps Microsoft.Office.Interop.PowerPoint.DocumentWindow).
    /// </summary>
    public interface IPptDocumentWindow
    {
        /// <summary>
        /// Gets the slide shown in the window.
        /// </summary>
        /// <exception cref="SelveRel.Ppt.Exceptions.PowerPointException">No slide is shown.</exception>
        Microsoft.Office.Interop.PowerPoint.Slide ActiveSlide { get; }
    }
}
