// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_WorkbookAddinInstallEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles the application's WorkbookAddinInstall event: occurs when a workbook is installed as an add-in.
    /// </summary>
    public delegate void AppEvents_WorkbookAddinInstallEventHandler(Workbook Wb);
}
