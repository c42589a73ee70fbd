// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.MsoAnimTextUnitEffect (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The unit by which text is animated.
    /// </summary>
    public enum MsoAnimTextUnitEffect
    {
        /// <summary>
        /// By paragraph.
        /// </summary>
        msoAnimTextUnitEffectByParagraph = 0
    }
}
