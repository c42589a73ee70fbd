// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.TimeLine (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The animation timeline of a slide.
    /// </summary>
    public class TimeLine
    {
        /// <summary>
        /// The main animation sequence of the slide.
        /// </summary>
        public Sequence MainSequence { get; } = new Sequence();
    }
}
