// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.ActionSetting (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// What happens when a shape or text is clicked or pointed at during a slide show.
    /// </summary>
    public class ActionSetting
    {
    }
}
