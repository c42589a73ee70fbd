// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_ProtectedViewWindowActivateEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles the application's ProtectedViewWindowActivate event: occurs when a Protected View window is activated.
    /// </summary>
    public delegate void AppEvents_ProtectedViewWindowActivateEventHandler(ProtectedViewWindow Pvw);
}
