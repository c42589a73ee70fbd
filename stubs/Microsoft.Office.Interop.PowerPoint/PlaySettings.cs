// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.PlaySettings (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// How a media object plays in an animation.
    /// </summary>
    public class PlaySettings
    {
    }
}
