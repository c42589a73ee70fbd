// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.EffectParameters (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The parameters of an animation effect.
    /// </summary>
    public class EffectParameters
    {
    }
}
