// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.PpSelectionType (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// What a selection holds.
    /// </summary>
    public enum PpSelectionType
    {
        /// <summary>
        /// Nothing is selected.
        /// </summary>
        ppSelectionNone = 0,

        /// <summary>
        /// Slides are selected.
        /// </summary>
        ppSelectionSlides = 1,

        /// <summary>
        /// Shapes are selected.
        /// </summary>
        ppSelectionShapes = 2,

        /// <summary>
        /// Text is selected.
        /// </summary>
        ppSelectionText = 3
    }
}
