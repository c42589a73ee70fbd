// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.View (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The view of a document window: the slide, master or layout it shows.
    /// </summary>
    public class View
    {
        private readonly Presentation _presentation;

        /// <summary>
        /// Initializes the view of a window on <paramref name="presentation"/>, showing its first slide if it has one.
        /// </summary>
        internal View(Presentation presentation)
        {
            _presentation = presentation;
            Slide = presentation.Slides.Count > 0 ? presentation.Slides[1] : null;
        }

        /// <summary>
        /// The slide, master or layout shown; null when the presentation has no slide.
        /// </summary>
        public object Slide { get; set; }

        /// <summary>
        /// Shows the slide at the given 1-based index.
        /// </summary>
        public void GotoSlide(int Index)
        {
            Slide = _presentation.Slides[Index];
        }
    }
}
