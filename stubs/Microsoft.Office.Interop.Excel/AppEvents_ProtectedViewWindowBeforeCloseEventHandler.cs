// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_ProtectedViewWindowBeforeCloseEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles the application's ProtectedViewWindowBeforeClose event: occurs before a Protected View window closes.
    /// </summary>
    public delegate void AppEvents_ProtectedViewWindowBeforeCloseEventHandler(ProtectedViewWindow Pvw, XlProtectedViewCloseReason Reason, ref bool Cancel);
}
