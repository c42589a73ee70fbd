// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.PpProtectedViewCloseReason (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// Why a protected view window closes.
    /// </summary>
    public enum PpProtectedViewCloseReason
    {
    }
}
