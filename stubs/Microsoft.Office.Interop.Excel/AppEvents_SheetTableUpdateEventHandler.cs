// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_SheetTableUpdateEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles the application's SheetTableUpdate event: occurs after a table on a worksheet is updated.
    /// </summary>
    public delegate void AppEvents_SheetTableUpdateEventHandler(object Sh, TableObject Target);
}
