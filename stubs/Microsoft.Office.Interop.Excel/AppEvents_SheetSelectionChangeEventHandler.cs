// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_SheetSelectionChangeEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles the application's SheetSelectionChange event: occurs when the selection changes on any worksheet.
    /// </summary>
    public delegate void AppEvents_SheetSelectionChangeEventHandler(object Sh, Range Target);
}
