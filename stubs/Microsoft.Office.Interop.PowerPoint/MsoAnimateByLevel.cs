// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.MsoAnimateByLevel (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The level by which text is animated.
    /// </summary>
    public enum MsoAnimateByLevel
    {
        /// <summary>
        /// No level.
        /// </summary>
        msoAnimateLevelNone = 0
    }
}
