// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_SheetCalculateEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles the application's SheetCalculate event: occurs after any worksheet is recalculated.
    /// </summary>
    public delegate void AppEvents_SheetCalculateEventHandler(object Sh);
}
