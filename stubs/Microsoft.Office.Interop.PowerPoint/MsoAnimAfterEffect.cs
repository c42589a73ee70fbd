// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.MsoAnimAfterEffect (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// What happens to a shape after its animation.
    /// </summary>
    public enum MsoAnimAfterEffect
    {
        /// <summary>
        /// Nothing.
        /// </summary>
        msoAnimAfterEffectNone = 0
    }
}
