// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.PpEntryEffect (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The transition effect of a slide.
    /// </summary>
    public enum PpEntryEffect
    {
        /// <summary>
        /// No transition.
        /// </summary>
        ppEffectNone = 0
    }
}
