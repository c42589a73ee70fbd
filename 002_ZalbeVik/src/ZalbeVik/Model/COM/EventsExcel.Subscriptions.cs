/*
 * Attaches the handlers of EventsExcel to the events of the Excel application and to a chart's
 * Select event, and detaches them again. SubscribeToExcelEvents and UnsubscribeToExcelEvents name
 * the same events with the same handlers in the same order, so every handler added by one is
 * removed by the other. Both get the application from the provider at call time, so the pair works
 * only when the provider returns the application whose events were followed. The chart
 * subscription removes its handler before adding it, so calling it twice on one chart leaves a
 * single handler.
 */
using Microsoft.Office.Interop.Excel;
using SelveRel.Excel;

namespace ZalbeVik.Model.COM
{
    /// <summary>
    /// The subscriptions of <see cref="EventsExcel"/>: the handlers of its other piece attached to Excel's events.
    /// </summary>
    internal partial class EventsExcel
    {
        /// <summary>
        /// Follows the events of the Excel application.
        /// </summary>
        /// <param name="excelApplicationProvider">Gives the Excel application.</param>
        private void SubscribeToExcelEvents(IExcelApplicationProvider excelApplicationProvider)
        {
            // Each += builds a delegate from an instance method of this object. The matching -=
            // below builds a new delegate from the same method, which C# delegate equality treats
            // as equal because target and method match, so no delegate has to be stored in a
            // field.
            var application = excelApplicationProvider.Application_Excel;
            // The application-level sheet events cover every sheet of every open workbook,
            // including ones opened after this call, so one subscription here replaces per-sheet
            // subscriptions.
            application.SheetSelectionChange += Application_SheetSelectionChange;
            application.SheetBeforeDoubleClick += ApplicationOnSheetBeforeDoubleClick;
            application.SheetBeforeRightClick += ApplicationOnSheetBeforeRightClick;
            application.SheetActivate += ApplicationOnSheetActivate;
            application.SheetDeactivate += ApplicationOnSheetDeactivate;
            // SheetCalculate fires per recalculated sheet, whereas AfterCalculate further down
            // fires once when all pending calculation has finished.
            application.SheetCalculate += ApplicationOnSheetCalculate;
            application.SheetChange += ApplicationOnSheetChange;
            application.SheetBeforeDelete += ApplicationOnSheetBeforeDelete;
            application.SheetFollowHyperlink += ApplicationOnSheetFollowHyperlink;
            application.SheetLensGalleryRenderComplete += ApplicationOnSheetLensGalleryRenderComplete;
            application.SheetTableUpdate += ApplicationOnSheetTableUpdate;
            application.SheetPivotTableUpdate += ApplicationOnSheetPivotTableUpdate;
            application.SheetPivotTableAfterValueChange += ApplicationOnSheetPivotTableAfterValueChange;
            application.SheetPivotTableBeforeAllocateChanges += ApplicationOnSheetPivotTableBeforeAllocateChanges;
            application.SheetPivotTableBeforeCommitChanges += ApplicationOnSheetPivotTableBeforeCommitChanges;
            application.SheetPivotTableBeforeDiscardChanges += ApplicationOnSheetPivotTableBeforeDiscardChanges;
            // NewWorkbook and WorkbookOpen are where workbooks enter the application. The handlers
            // from here on follow a workbook through activation, closing, saving, printing and
            // adding sheets or charts.
            application.NewWorkbook += Application_NewWorkbook;
            application.WorkbookOpen += Application_WorkbookOpen;
            application.WorkbookActivate += ApplicationOnWorkbookActivate;
            application.WorkbookDeactivate += ApplicationOnWorkbookDeactivate;
            // The close handler is attached to CustomWorkbookBeforeClose, not to an event named
            // WorkbookBeforeClose. The removal in UnsubscribeToExcelEvents names the same event,
            // and the two must stay alike.
            application.CustomWorkbookBeforeClose += ApplicationOnWorkbookBeforeClose;
            application.WorkbookBeforeSave += ApplicationOnWorkbookBeforeSave;
            application.WorkbookAfterSave += ApplicationOnWorkbookAfterSave;
            application.WorkbookBeforePrint += ApplicationOnWorkbookBeforePrint;
            application.WorkbookNewSheet += ApplicationOnWorkbookNewSheet;
            application.WorkbookNewChart += ApplicationOnWorkbookNewChart;
            application.WorkbookAddinInstall += ApplicationOnWorkbookAddinInstall;
            application.WorkbookAddinUninstall += ApplicationOnWorkbookAddinUninstall;
            application.WorkbookPivotTableOpenConnection += ApplicationOnWorkbookPivotTableOpenConnection;
            application.WorkbookPivotTableCloseConnection += ApplicationOnWorkbookPivotTableCloseConnection;
            application.WorkbookSync += ApplicationOnWorkbookSync;
            // XML import and export each have a before and an after event, so both sides of the
            // operation can be handled.
            application.WorkbookBeforeXmlImport += ApplicationOnWorkbookBeforeXmlImport;
            application.WorkbookAfterXmlImport += ApplicationOnWorkbookAfterXmlImport;
            application.WorkbookBeforeXmlExport += ApplicationOnWorkbookBeforeXmlExport;
            application.WorkbookAfterXmlExport += ApplicationOnWorkbookAfterXmlExport;
            application.WorkbookRowsetComplete += ApplicationOnWorkbookRowsetComplete;
            application.WorkbookModelChange += ApplicationOnWorkbookModelChange;
            // Window events concern Excel windows rather than workbooks, and one workbook can have
            // several windows.
            application.WindowResize += ApplicationOnWindowResize;
            application.WindowActivate += ApplicationOnWindowActivate;
            application.WindowDeactivate += ApplicationOnWindowDeactivate;
            application.AfterCalculate += ApplicationOnAfterCalculate;
            // Workbooks opened in Protected View are followed through this separate set of window
            // events, from open and edit through close, resize, activate and deactivate.
            application.ProtectedViewWindowOpen += ProtectedViewWindowOpen;
            application.ProtectedViewWindowBeforeEdit += ProtectedViewWindowBeforeEdit;
            application.ProtectedViewWindowBeforeClose += ProtectedViewWindowBeforeClose;
            application.ProtectedViewWindowResize += ApplicationOnProtectedViewWindowResize;
            application.ProtectedViewWindowActivate += ProtectedViewWindowActivate;
            application.ProtectedViewWindowDeactivate += ProtectedViewWindowDeactivate;
        }

        /// <summary>
        /// Stops following the events of the Excel application.
        /// </summary>
        /// <param name="excelApplicationProvider">Gives the Excel application.</param>
        private void UnsubscribeToExcelEvents(IExcelApplicationProvider excelApplicationProvider)
        {
            // This list must mirror the one in SubscribeToExcelEvents line for line. An event left
            // out here keeps its delegate in the application's event list, so the handler keeps
            // running and this instance stays reachable after unsubscribing.
            var application = excelApplicationProvider.Application_Excel;
            application.SheetSelectionChange -= Application_SheetSelectionChange;
            application.SheetBeforeDoubleClick -= ApplicationOnSheetBeforeDoubleClick;
            application.SheetBeforeRightClick -= ApplicationOnSheetBeforeRightClick;
            application.SheetActivate -= ApplicationOnSheetActivate;
            application.SheetDeactivate -= ApplicationOnSheetDeactivate;
            application.SheetCalculate -= ApplicationOnSheetCalculate;
            application.SheetChange -= ApplicationOnSheetChange;
            application.SheetBeforeDelete -= ApplicationOnSheetBeforeDelete;
            application.SheetFollowHyperlink -= ApplicationOnSheetFollowHyperlink;
            application.SheetLensGalleryRenderComplete -= ApplicationOnSheetLensGalleryRenderComplete;
            application.SheetTableUpdate -= ApplicationOnSheetTableUpdate;
            application.SheetPivotTableUpdate -= ApplicationOnSheetPivotTableUpdate;
            application.SheetPivotTableAfterValueChange -= ApplicationOnSheetPivotTableAfterValueChange;
            application.SheetPivotTableBeforeAllocateChanges -= ApplicationOnSheetPivotTableBeforeAllocateChanges;
            application.SheetPivotTableBeforeCommitChanges -= ApplicationOnSheetPivotTableBeforeCommitChanges;
            application.SheetPivotTableBeforeDiscardChanges -= ApplicationOnSheetPivotTableBeforeDiscardChanges;
            application.NewWorkbook -= Application_NewWorkbook;
            application.WorkbookOpen -= Application_WorkbookOpen;
            application.WorkbookActivate -= ApplicationOnWorkbookActivate;
            application.WorkbookDeactivate -= ApplicationOnWorkbookDeactivate;
            // The same CustomWorkbookBeforeClose event as in the subscription, so the close
            // handler is removed from where it was added.
            application.CustomWorkbookBeforeClose -= ApplicationOnWorkbookBeforeClose;
            application.WorkbookBeforeSave -= ApplicationOnWorkbookBeforeSave;
            application.WorkbookAfterSave -= ApplicationOnWorkbookAfterSave;
            application.WorkbookBeforePrint -= ApplicationOnWorkbookBeforePrint;
            application.WorkbookNewSheet -= ApplicationOnWorkbookNewSheet;
            application.WorkbookNewChart -= ApplicationOnWorkbookNewChart;
            application.WorkbookAddinInstall -= ApplicationOnWorkbookAddinInstall;
            application.WorkbookAddinUninstall -= ApplicationOnWorkbookAddinUninstall;
            application.WorkbookPivotTableOpenConnection -= ApplicationOnWorkbookPivotTableOpenConnection;
            application.WorkbookPivotTableCloseConnection -= ApplicationOnWorkbookPivotTableCloseConnection;
            application.WorkbookSync -= ApplicationOnWorkbookSync;
            application.WorkbookBeforeXmlImport -= ApplicationOnWorkbookBeforeXmlImport;
            application.WorkbookAfterXmlImport -= ApplicationOnWorkbookAfterXmlImport;
            application.WorkbookBeforeXmlExport -= ApplicationOnWorkbookBeforeXmlExport;
            application.WorkbookAfterXmlExport -= ApplicationOnWorkbookAfterXmlExport;
            application.WorkbookRowsetComplete -= ApplicationOnWorkbookRowsetComplete;
            application.WorkbookModelChange -= ApplicationOnWorkbookModelChange;
            application.WindowResize -= ApplicationOnWindowResize;
            application.WindowActivate -= ApplicationOnWindowActivate;
            application.WindowDeactivate -= ApplicationOnWindowDeactivate;
            application.AfterCalculate -= ApplicationOnAfterCalculate;
            application.ProtectedViewWindowOpen -= ProtectedViewWindowOpen;
            application.ProtectedViewWindowBeforeEdit -= ProtectedViewWindowBeforeEdit;
            application.ProtectedViewWindowBeforeClose -= ProtectedViewWindowBeforeClose;
            application.ProtectedViewWindowResize -= ApplicationOnProtectedViewWindowResize;
            application.ProtectedViewWindowActivate -= ProtectedViewWindowActivate;
            // The removals follow the order of the additions only for easy comparison. Each -=
            // acts on its own event, so the order has no effect.
            application.ProtectedViewWindowDeactivate -= ProtectedViewWindowDeactivate;
        }

        /// <summary>
        /// Follows the selection of the chart's elements (to show the chart's contextual window).
        /// </summary>
        private void SubscribeChartToSelectEvent(Chart chart)
        {
            ((ChartEvents_Event)chart).Select -= ChartOnSelect;
            ((ChartEvents_Event)chart).Select += ChartOnSelect;
        }

        /// <summary>
        /// Stops following the selection of the chart's elements.
        /// </summary>
        private void UnsubscribeChartToSelectEvent(Chart chart)
        {
            ((ChartEvents_Event)chart).Select -= ChartOnSelect;
        }
    }
}
