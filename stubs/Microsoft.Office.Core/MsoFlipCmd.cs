// Stand-in for Office's Microsoft.Office.Core.MsoFlipCmd (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// How a shape is flipped.
    /// </summary>
    public enum MsoFlipCmd
    {
        /// <summary>
        /// Flipped horizontally.
        /// </summary>
        msoFlipHorizontal = 0
    }
}
