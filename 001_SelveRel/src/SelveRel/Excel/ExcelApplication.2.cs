namespace SelveRel.Excel
{
    internal partial class ExcelApplication
    {
        /// <summary>
        /// Follows the saving and closing of workbooks, so that the active workbook stays right.
        /// </summary>
        private void SubscribeEvents()
        {
            WorkbookBeforeSave += ApplicationOnWorkbookBeforeSave;
            WorkbookAfterSave += ApplicationOnWorkbookSave;
            WorkbookBeforeClose += ApplicationOnWorkbookBeforeClose;
        }
    }
}
