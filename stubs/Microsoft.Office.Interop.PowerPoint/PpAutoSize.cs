// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.PpAutoSize (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// How a shape sizes itself to its text.
    /// </summary>
    public enum PpAutoSize
    {
        /// <summary>
        /// The shape keeps its size.
        /// </summary>
        ppAutoSizeNone = 0,

        /// <summary>
        /// The shape fits its text.
        /// </summary>
        ppAutoSizeShapeToFitText = 1
    }
}
