// Stand-in for Office's Microsoft.Office.Core.MsoAutoSize (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// How a text frame sizes itself to its text.
    /// </summary>
    public enum MsoAutoSize
    {
        /// <summary>
        /// The frame keeps its size.
        /// </summary>
        msoAutoSizeNone = 0,

        /// <summary>
        /// The shape is sized to fit its text.
        /// </summary>
        msoAutoSizeShapeToFitText = 1,

        /// <summary>
        /// The text is sized to fit the shape.
        /// </summary>
        msoAutoSizeTextToFitShape = 2
    }
}
