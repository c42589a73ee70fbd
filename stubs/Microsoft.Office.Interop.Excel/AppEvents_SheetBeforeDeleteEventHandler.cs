// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_SheetBeforeDeleteEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles the application's SheetBeforeDelete event: occurs before a sheet is deleted.
    /// </summary>
    public delegate void AppEvents_SheetBeforeDeleteEventHandler(object Sh);
}
