// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.MsoAnimEffectRestart (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// Whether an animation restarts.
    /// </summary>
    public enum MsoAnimEffectRestart
    {
    }
}
