// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_WorkbookSyncEventHandler (Office can't run here).
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles the application's WorkbookSync event: occurs when a shared workbook is synchronized.
    /// </summary>
    public delegate void AppEvents_WorkbookSyncEventHandler(Workbook Wb, MsoSyncEventType SyncEventType);
}
