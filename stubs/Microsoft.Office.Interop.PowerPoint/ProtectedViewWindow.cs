// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.ProtectedViewWindow (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// A protected view window.
    /// </summary>
    public class ProtectedViewWindow
    {
    }
}
