// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.Pane (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// A pane of a document window (a window here has one pane, the slide pane).
    /// </summary>
    public class Pane
    {
        /// <summary>
        /// The view the pane shows.
        /// </summary>
        public PpViewType ViewType { get; } = PpViewType.ppViewSlide;
    }
}
