// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.AnimationBehaviors (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The behaviors of an animation effect.
    /// </summary>
    public class AnimationBehaviors
    {
    }
}
