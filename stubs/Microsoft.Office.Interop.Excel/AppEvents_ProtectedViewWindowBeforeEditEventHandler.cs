// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_ProtectedViewWindowBeforeEditEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles the application's ProtectedViewWindowBeforeEdit event: occurs before editing is enabled in a Protected View window.
    /// </summary>
    public delegate void AppEvents_ProtectedViewWindowBeforeEditEventHandler(ProtectedViewWindow Pvw, ref bool Cancel);
}
