// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_WorkbookBeforeSaveEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles the application's WorkbookBeforeSave event: occurs before a workbook is saved.
    /// </summary>
    public delegate void AppEvents_WorkbookBeforeSaveEventHandler(Workbook Wb, bool SaveAsUI, ref bool Cancel);
}
