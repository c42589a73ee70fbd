// Stand-in for Office's Microsoft.Office.Core.MsoWarpFormat (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The warp (text effect) of a text frame.
    /// </summary>
    public enum MsoWarpFormat
    {
        /// <summary>
        /// Warp format 1.
        /// </summary>
        msoWarpFormat1 = 0
    }
}
