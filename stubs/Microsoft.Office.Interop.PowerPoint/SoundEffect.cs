// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.SoundEffect (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The sound of an animation effect.
    /// </summary>
    public class SoundEffect
    {
    }
}
