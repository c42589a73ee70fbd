// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_ProtectedViewWindowDeactivateEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles the application's ProtectedViewWindowDeactivate event: occurs when a Protected View window is deactivated.
    /// </summary>
    public delegate void AppEvents_ProtectedViewWindowDeactivateEventHandler(ProtectedViewWindow Pvw);
}
