// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_ProtectedViewWindowOpenEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles the application's ProtectedViewWindowOpen event: occurs when a workbook opens in a Protected View window.
    /// </summary>
    public delegate void AppEvents_ProtectedViewWindowOpenEventHandler(ProtectedViewWindow Pvw);
}
