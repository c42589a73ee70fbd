// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.MsoAnimEffect (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The kind of an animation effect.
    /// </summary>
    public enum MsoAnimEffect
    {
        /// <summary>
        /// A custom effect.
        /// </summary>
        msoAnimEffectCustom = 0
    }
}
