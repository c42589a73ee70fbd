// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.SlideShowWindow (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// A slide show window.
    /// </summary>
    public class SlideShowWindow
    {
    }
}
