// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_ProtectedViewWindowResizeEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles the application's ProtectedViewWindowResize event: occurs when a Protected View window is resized.
    /// </summary>
    public delegate void AppEvents_ProtectedViewWindowResizeEventHandler(ProtectedViewWindow Pvw);
}
