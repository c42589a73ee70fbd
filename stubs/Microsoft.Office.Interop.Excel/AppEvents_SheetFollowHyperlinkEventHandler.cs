// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_SheetFollowHyperlinkEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles the application's SheetFollowHyperlink event: occurs when a hyperlink on a worksheet is clicked.
    /// </summary>
    public delegate void AppEvents_SheetFollowHyperlinkEventHandler(object Sh, Hyperlink Target);
}
