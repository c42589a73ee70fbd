namespace SelveRel.Excel
{
    internal partial class ExcelApplication
    {
        /// <summary>
        /// Follows the saving and closing of workbooks, so that the active workbook stays right.
        /// </summary>
        private void SubscribeEvents()
        {
            // Each call adds the handlers again, so calling this twice without unsubscribing runs
            // every handler twice per event.
            WorkbookBeforeSave += ApplicationOnWorkbookBeforeSave;
            WorkbookAfterSave += ApplicationOnWorkbookSave;
            WorkbookBeforeClose += ApplicationOnWorkbookBeforeClose;
        }

        /// <summary>
        /// Stops following the workbooks (see <see cref="SubscribeEvents"/>).
        /// </summary>
        private void UnsubscribeEvents()
        {
            // Removing a handler that was never added does nothing, so this is harmless before a
            // subscribe.
            WorkbookBeforeSave -= ApplicationOnWorkbookBeforeSave;
            WorkbookAfterSave -= ApplicationOnWorkbookSave;
            WorkbookBeforeClose -= ApplicationOnWorkbookBeforeClose;
        }
    }
}
