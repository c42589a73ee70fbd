// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_Event (Office can't run here).
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The events of the Excel application; ComAwareEventInfo reflects on this interface to subscribe to them.
    /// </summary>
    public interface AppEvents_Event
    {
        /// <summary>
        /// Occurs when the selection changes on any worksheet.
        /// </summary>
        event AppEvents_SheetSelectionChangeEventHandler SheetSelectionChange;

        /// <summary>
        /// Occurs when any worksheet is double-clicked, before the default action.
        /// </summary>
        event AppEvents_SheetBeforeDoubleClickEventHandler SheetBeforeDoubleClick;

        /// <summary>
        /// Occurs when any worksheet is right-clicked, before the default action.
        /// </summary>
        event AppEvents_SheetBeforeRightClickEventHandler SheetBeforeRightClick;

        /// <summary>
        /// Occurs when any sheet is activated.
        /// </summary>
        event AppEvents_SheetActivateEventHandler SheetActivate;

        /// <summary>
        /// Occurs when any sheet is deactivated.
        /// </summary>
        event AppEvents_SheetDeactivateEventHandler SheetDeactivate;

        /// <summary>
        /// Occurs after any worksheet is recalculated.
        /// </summary>
        event AppEvents_SheetCalculateEventHandler SheetCalculate;

        /// <summary>
        /// Occurs when cells in any worksheet are changed.
        /// </summary>
        event AppEvents_SheetChangeEventHandler SheetChange;

        /// <summary>
        /// Occurs when a workbook is opened.
        /// </summary>
        event AppEvents_WorkbookOpenEventHandler WorkbookOpen;

        /// <summary>
        /// Occurs when a workbook is activated.
        /// </summary>
        event AppEvents_WorkbookActivateEventHandler WorkbookActivate;

        /// <summary>
        /// Occurs when a workbook is deactivated.
        /// </summary>
        event AppEvents_WorkbookDeactivateEventHandler WorkbookDeactivate;

        /// <summary>
        /// Occurs before a workbook closes.
        /// </summary>
        event AppEvents_WorkbookBeforeCloseEventHandler WorkbookBeforeClose;

        /// <summary>
        /// Occurs before a workbook is saved.
        /// </summary>
        event AppEvents_WorkbookBeforeSaveEventHandler WorkbookBeforeSave;

        /// <summary>
        /// Occurs before a workbook is printed.
        /// </summary>
        event AppEvents_WorkbookBeforePrintEventHandler WorkbookBeforePrint;

        /// <summary>
        /// Occurs when a new sheet is created in a workbook.
        /// </summary>
        event AppEvents_WorkbookNewSheetEventHandler WorkbookNewSheet;

        /// <summary>
        /// Occurs when a workbook is installed as an add-in.
        /// </summary>
        event AppEvents_WorkbookAddinInstallEventHandler WorkbookAddinInstall;

        /// <summary>
        /// Occurs when a workbook add-in is uninstalled.
        /// </summary>
        event AppEvents_WorkbookAddinUninstallEventHandler WorkbookAddinUninstall;

        /// <summary>
        /// Occurs when a workbook window is resized.
        /// </summary>
        event AppEvents_WindowResizeEventHandler WindowResize;

        /// <summary>
        /// Occurs when a workbook window is activated.
        /// </summary>
        event AppEvents_WindowActivateEventHandler WindowActivate;

        /// <summary>
        /// Occurs when a workbook window is deactivated.
        /// </summary>
        event AppEvents_WindowDeactivateEventHandler WindowDeactivate;

        /// <summary>
        /// Occurs when a hyperlink on a worksheet is clicked.
        /// </summary>
        event AppEvents_SheetFollowHyperlinkEventHandler SheetFollowHyperlink;

        /// <summary>
        /// Occurs after a PivotTable report on a sheet is updated.
        /// </summary>
        event AppEvents_SheetPivotTableUpdateEventHandler SheetPivotTableUpdate;

        /// <summary>
        /// Occurs after a PivotTable report closes the connection to its data source.
        /// </summary>
        event AppEvents_WorkbookPivotTableCloseConnectionEventHandler WorkbookPivotTableCloseConnection;

        /// <summary>
        /// Occurs after a PivotTable report opens the connection to its data source.
        /// </summary>
        event AppEvents_WorkbookPivotTableOpenConnectionEventHandler WorkbookPivotTableOpenConnection;

        /// <summary>
        /// Occurs when a shared workbook is synchronized.
        /// </summary>
        event AppEvents_WorkbookSyncEventHandler WorkbookSync;

        /// <summary>
        /// Occurs before data is imported into a workbook through an XML map.
        /// </summary>
        event AppEvents_WorkbookBeforeXmlImportEventHandler WorkbookBeforeXmlImport;

        /// <summary>
        /// Occurs after data is imported into a workbook through an XML map.
        /// </summary>
        event AppEvents_WorkbookAfterXmlImportEventHandler WorkbookAfterXmlImport;

        /// <summary>
        /// Occurs before data of a workbook is exported through an XML map.
        /// </summary>
        event AppEvents_WorkbookBeforeXmlExportEventHandler WorkbookBeforeXmlExport;

        /// <summary>
        /// Occurs after data of a workbook is exported through an XML map.
        /// </summary>
        event AppEvents_WorkbookAfterXmlExportEventHandler WorkbookAfterXmlExport;

        /// <summary>
        /// Occurs when a rowset action is completed in a workbook.
        /// </summary>
        event AppEvents_WorkbookRowsetCompleteEventHandler WorkbookRowsetComplete;

        /// <summary>
        /// Occurs when all pending calculations are completed.
        /// </summary>
        event AppEvents_AfterCalculateEventHandler AfterCalculate;

        /// <summary>
        /// Occurs after cells of a PivotTable report are edited or recalculated.
        /// </summary>
        event AppEvents_SheetPivotTableAfterValueChangeEventHandler SheetPivotTableAfterValueChange;

        /// <summary>
        /// Occurs before changes are applied to a PivotTable report.
        /// </summary>
        event AppEvents_SheetPivotTableBeforeAllocateChangesEventHandler SheetPivotTableBeforeAllocateChanges;

        /// <summary>
        /// Occurs before changes are committed to the data source of a PivotTable report.
        /// </summary>
        event AppEvents_SheetPivotTableBeforeCommitChangesEventHandler SheetPivotTableBeforeCommitChanges;

        /// <summary>
        /// Occurs before changes to a PivotTable report are discarded.
        /// </summary>
        event AppEvents_SheetPivotTableBeforeDiscardChangesEventHandler SheetPivotTableBeforeDiscardChanges;

        /// <summary>
        /// Occurs when a workbook opens in a Protected View window.
        /// </summary>
        event AppEvents_ProtectedViewWindowOpenEventHandler ProtectedViewWindowOpen;

        /// <summary>
        /// Occurs before editing is enabled in a Protected View window.
        /// </summary>
        event AppEvents_ProtectedViewWindowBeforeEditEventHandler ProtectedViewWindowBeforeEdit;

        /// <summary>
        /// Occurs before a Protected View window closes.
        /// </summary>
        event AppEvents_ProtectedViewWindowBeforeCloseEventHandler ProtectedViewWindowBeforeClose;

        /// <summary>
        /// Occurs when a Protected View window is resized.
        /// </summary>
        event AppEvents_ProtectedViewWindowResizeEventHandler ProtectedViewWindowResize;

        /// <summary>
        /// Occurs when a Protected View window is activated.
        /// </summary>
        event AppEvents_ProtectedViewWindowActivateEventHandler ProtectedViewWindowActivate;

        /// <summary>
        /// Occurs when a Protected View window is deactivated.
        /// </summary>
        event AppEvents_ProtectedViewWindowDeactivateEventHandler ProtectedViewWindowDeactivate;

        /// <summary>
        /// Occurs after a workbook is saved.
        /// </summary>
        event AppEvents_WorkbookAfterSaveEventHandler WorkbookAfterSave;

        /// <summary>
        /// Occurs when a new chart is created in a workbook.
        /// </summary>
        event AppEvents_WorkbookNewChartEventHandler WorkbookNewChart;

        /// <summary>
        /// Occurs when a callout gallery's icons finish rendering.
        /// </summary>
        event AppEvents_SheetLensGalleryRenderCompleteEventHandler SheetLensGalleryRenderComplete;

        /// <summary>
        /// Occurs after a table on a worksheet is updated.
        /// </summary>
        event AppEvents_SheetTableUpdateEventHandler SheetTableUpdate;

        /// <summary>
        /// Occurs after the data model of a workbook is updated.
        /// </summary>
        event AppEvents_WorkbookModelChangeEventHandler WorkbookModelChange;

        /// <summary>
        /// Occurs before a sheet is deleted.
        /// </summary>
        event AppEvents_SheetBeforeDeleteEventHandler SheetBeforeDelete;

        /// <summary>
        /// Occurs when a new workbook is created.
        /// </summary>
        event AppEvents_NewWorkbookEventHandler NewWorkbook;
    }
}
