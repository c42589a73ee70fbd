// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_WorkbookAddinUninstallEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles the application's WorkbookAddinUninstall event: occurs when a workbook add-in is uninstalled.
    /// </summary>
    public delegate void AppEvents_WorkbookAddinUninstallEventHandler(Workbook Wb);
}
