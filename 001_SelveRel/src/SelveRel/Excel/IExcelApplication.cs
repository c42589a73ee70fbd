using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;

namespace SelveRel.Excel
{
    /// <summary>
    /// An Excel application, as the add-ins reach it (wraps Microsoft.Office.Interop.Excel.Application).
    /// </summary>
    public interface IExcelApplication
    {
        /// <summary>
        /// Gets the active workbook, or null when no workbook is open.
        /// </summary>
        IExcelWorkbook ActiveWorkbook { get; }

        /// <summary>
        /// Gets the open workbooks.
        /// </summary>
        IExcelWorkbookCollection Workbooks { get; }

        /// <summary>
        /// Gets the active window.
        /// </summary>
        Window ActiveWindow { get; }

        /// <summary>
        /// Gets the selected object of the active window.
        /// </summary>
        dynamic Selection { get; }

        /// <summary>
        /// Gets the command bars.
        /// </summary>
        CommandBars CommandBars { get; }

        /// <summary>
        /// Gets the language settings.
        /// </summary>
        LanguageSettings LanguageSettings { get; }

        /// <summary>
        /// Gets the worksheet function.
        /// </summary>
        WorksheetFunction WorksheetFunction { get; }

        /// <summary>
        /// Gets the version.
        /// </summary>
        string Version { get; }

        /// <summary>
        /// Gets the build number.
        /// </summary>
        int Build { get; }

        /// <summary>
        /// Gets the product code.
        /// </summary>
        string ProductCode { get; }

        /// <summary>
        /// Gets the startup path.
        /// </summary>
        string StartupPath { get; }

        /// <summary>
        /// Gets the width.
        /// </summary>
        double Width { get; }

        /// <summary>
        /// Gets the height.
        /// </summary>
        double Height { get; }

        /// <summary>
        /// Gets the top.
        /// </summary>
        double Top { get; }

        /// <summary>
        /// Gets the left.
        /// </summary>
        double Left { get; }

        /// <summary>
        /// Gets or sets whether the application window is visible.
        /// </summary>
        bool Visible { get; set; }

        /// <summary>
        /// Gets the state of the main window.
        /// </summary>
        System.Windows.WindowState WindowState { get; }

        /// <summary>
        /// Gets the handle of the main window.
        /// </summary>
        int WindowHandle { get; }

        /// <summary>
        /// Gets whether the system separators are used for numbers.
        /// </summary>
        bool UseSystemSeparators { get; }

        /// <summary>
        /// Gets the thousands separator.
        /// </summary>
        string ThousandsSeparator { get; }

        /// <summary>
        /// Gets or sets whether cells are edited directly in the cell.
        /// </summary>
        bool EditDirectlyInCell { get; set; }

        /// <summary>
        /// Gets or sets whether the screen is redrawn while code runs.
        /// </summary>
        bool ScreenUpdating { get; set; }

        /// <summary>
        /// Gets or sets whether Excel raises its events.
        /// </summary>
        bool EnableEvents { get; set; }

        /// <summary>
        /// Gets or sets the calculation.
        /// </summary>
        XlCalculation Calculation { get; set; }

        /// <summary>
        /// Gets or sets the cut copy mode.
        /// </summary>
        XlCutCopyMode CutCopyMode { get; set; }

        /// <summary>
        /// Gets the reference style.
        /// </summary>
        XlReferenceStyle ReferenceStyle { get; }

        /// <summary>
        /// Gets the range of the given address or name.
        /// </summary>
        Range GetRange(string rangeName);

        /// <summary>
        /// Adds a new empty workbook.
        /// </summary>
        IExcelWorkbook AddNewWorkbook();

        /// <summary>
        /// Adds a new workbook made from the given template file.
        /// </summary>
        IExcelWorkbook AddNewWorkbookFromTemplate(string templateFile);

        /// <summary>
        /// Opens the workbook file at the given path.
        /// </summary>
        IExcelWorkbook OpenWorkbook(string path, bool isReadOnly = false);

        /// <summary>
        /// Converts a formula between reference styles and absolute/relative references.
        /// </summary>
        string ConvertFormula(string formula, XlReferenceStyle fromReferenceStyle, XlReferenceStyle toReferenceStyle, XlReferenceType toAbsolute);

        /// <summary>
        /// Asks the user for a range.
        /// </summary>
        Range InputBoxRange(string prompt, string title, object @default = null);

        /// <summary>
        /// Quits.
        /// </summary>
        void Quit();

        /// <summary>
        /// Recalculates all open workbooks.
        /// </summary>
        void Calculate();

        /// <summary>
        /// Gets the union of two ranges.
        /// </summary>
        Range Union(Range range1, Range range2);

        /// <summary>
        /// Gets the intersection of two ranges.
        /// </summary>
        Range Intersect(Range range1, Range range2);

        /// <summary>
        /// Occurs on sheet selection change.
        /// </summary>
        event AppEvents_SheetSelectionChangeEventHandler SheetSelectionChange;

        /// <summary>
        /// Occurs on sheet before double click.
        /// </summary>
        event AppEvents_SheetBeforeDoubleClickEventHandler SheetBeforeDoubleClick;

        /// <summary>
        /// Occurs on sheet before right click.
        /// </summary>
        event AppEvents_SheetBeforeRightClickEventHandler SheetBeforeRightClick;

        /// <summary>
        /// Occurs on sheet activate.
        /// </summary>
        event AppEvents_SheetActivateEventHandler SheetActivate;

        /// <summary>
        /// Occurs on sheet deactivate.
        /// </summary>
        event AppEvents_SheetDeactivateEventHandler SheetDeactivate;

        /// <summary>
        /// Occurs on sheet calculate.
        /// </summary>
        event AppEvents_SheetCalculateEventHandler SheetCalculate;

        /// <summary>
        /// Occurs on sheet change.
        /// </summary>
        event AppEvents_SheetChangeEventHandler SheetChange;

        /// <summary>
        /// Occurs on workbook open.
        /// </summary>
        event AppEvents_WorkbookOpenEventHandler WorkbookOpen;

        /// <summary>
        /// Occurs on workbook activate.
        /// </summary>
        event AppEvents_WorkbookActivateEventHandler WorkbookActivate;

        /// <summary>
        /// Occurs on workbook deactivate.
        /// </summary>
        event AppEvents_WorkbookDeactivateEventHandler WorkbookDeactivate;

        /// <summary>
        /// Occurs before a workbook closes.
        /// </summary>
        event AppEvents_WorkbookBeforeCloseEventHandler CustomWorkbookBeforeClose;

        /// <summary>
        /// Occurs on workbook before save.
        /// </summary>
        event AppEvents_WorkbookBeforeSaveEventHandler WorkbookBeforeSave;

        /// <summary>
        /// Occurs on workbook before print.
        /// </summary>
        event AppEvents_WorkbookBeforePrintEventHandler WorkbookBeforePrint;

        /// <summary>
        /// Occurs on workbook new sheet.
        /// </summary>
        event AppEvents_WorkbookNewSheetEventHandler WorkbookNewSheet;

        /// <summary>
        /// Occurs on workbook addin install.
        /// </summary>
        event AppEvents_WorkbookAddinInstallEventHandler WorkbookAddinInstall;

        /// <summary>
        /// Occurs on workbook addin uninstall.
        /// </summary>
        event AppEvents_WorkbookAddinUninstallEventHandler WorkbookAddinUninstall;

        /// <summary>
        /// Occurs on window resize.
        /// </summary>
        event AppEvents_WindowResizeEventHandler WindowResize;

        /// <summary>
        /// Occurs on window activate.
        /// </summary>
        event AppEvents_WindowActivateEventHandler WindowActivate;

        /// <summary>
        /// Occurs on window deactivate.
        /// </summary>
        event AppEvents_WindowDeactivateEventHandler WindowDeactivate;

        /// <summary>
        /// Occurs on sheet follow hyperlink.
        /// </summary>
        event AppEvents_SheetFollowHyperlinkEventHandler SheetFollowHyperlink;

        /// <summary>
        /// Occurs on sheet pivot table update.
        /// </summary>
        event AppEvents_SheetPivotTableUpdateEventHandler SheetPivotTableUpdate;

        /// <summary>
        /// Occurs on workbook pivot table close connection.
        /// </summary>
        event AppEvents_WorkbookPivotTableCloseConnectionEventHandler WorkbookPivotTableCloseConnection;

        /// <summary>
        /// Occurs on workbook pivot table open connection.
        /// </summary>
        event AppEvents_WorkbookPivotTableOpenConnectionEventHandler WorkbookPivotTableOpenConnection;

        /// <summary>
        /// Occurs on workbook sync.
        /// </summary>
        event AppEvents_WorkbookSyncEventHandler WorkbookSync;

        /// <summary>
        /// Occurs on workbook before xml import.
        /// </summary>
        event AppEvents_WorkbookBeforeXmlImportEventHandler WorkbookBeforeXmlImport;

        /// <summary>
        /// Occurs on workbook after xml import.
        /// </summary>
        event AppEvents_WorkbookAfterXmlImportEventHandler WorkbookAfterXmlImport;

        /// <summary>
        /// Occurs on workbook before xml export.
        /// </summary>
        event AppEvents_WorkbookBeforeXmlExportEventHandler WorkbookBeforeXmlExport;

        /// <summary>
        /// Occurs on workbook after xml export.
        /// </summary>
        event AppEvents_WorkbookAfterXmlExportEventHandler WorkbookAfterXmlExport;

        /// <summary>
        /// Occurs on workbook rowset complete.
        /// </summary>
        event AppEvents_WorkbookRowsetCompleteEventHandler WorkbookRowsetComplete;

        /// <summary>
        /// Occurs on after calculate.
        /// </summary>
        event AppEvents_AfterCalculateEventHandler AfterCalculate;

        /// <summary>
        /// Occurs on sheet pivot table after value change.
        /// </summary>
        event AppEvents_SheetPivotTableAfterValueChangeEventHandler SheetPivotTableAfterValueChange;

        /// <summary>
        /// Occurs on sheet pivot table before allocate changes.
        /// </summary>
        event AppEvents_SheetPivotTableBeforeAllocateChangesEventHandler SheetPivotTableBeforeAllocateChanges;

        /// <summary>
        /// Occurs on sheet pivot table before commit changes.
        /// </summary>
        event AppEvents_SheetPivotTableBeforeCommitChangesEventHandler SheetPivotTableBeforeCommitChanges;

        /// <summary>
        /// Occurs on sheet pivot table before discard changes.
        /// </summary>
        event AppEvents_SheetPivotTableBeforeDiscardChangesEventHandler SheetPivotTableBeforeDiscardChanges;

        /// <summary>
        /// Occurs on protected view window resize.
        /// </summary>
        event AppEvents_ProtectedViewWindowResizeEventHandler ProtectedViewWindowResize;

        /// <summary>
        /// Occurs when a workbook is opened in a protected view window.
        /// </summary>
        event AppEvents_ProtectedViewWindowOpenEventHandler ProtectedViewWindowOpen;

        /// <summary>
        /// Occurs before editing is enabled on the workbook of a protected view window.
        /// </summary>
        event AppEvents_ProtectedViewWindowBeforeEditEventHandler ProtectedViewWindowBeforeEdit;

        /// <summary>
        /// Occurs before a protected view window (or its workbook) is closed.
        /// </summary>
        event AppEvents_ProtectedViewWindowBeforeCloseEventHandler ProtectedViewWindowBeforeClose;

        /// <summary>
        /// Occurs when a protected view window is activated.
        /// </summary>
        event AppEvents_ProtectedViewWindowActivateEventHandler ProtectedViewWindowActivate;

        /// <summary>
        /// Occurs when a protected view window is deactivated.
        /// </summary>
        event AppEvents_ProtectedViewWindowDeactivateEventHandler ProtectedViewWindowDeactivate;

        /// <summary>
        /// Occurs on workbook after save.
        /// </summary>
        event AppEvents_WorkbookAfterSaveEventHandler WorkbookAfterSave;

        /// <summary>
        /// Occurs on workbook new chart.
        /// </summary>
        event AppEvents_WorkbookNewChartEventHandler WorkbookNewChart;

        /// <summary>
        /// Occurs on sheet lens gallery render complete.
        /// </summary>
        event AppEvents_SheetLensGalleryRenderCompleteEventHandler SheetLensGalleryRenderComplete;

        /// <summary>
        /// Occurs on sheet table update.
        /// </summary>
        event AppEvents_SheetTableUpdateEventHandler SheetTableUpdate;

        /// <summary>
        /// Occurs on workbook model change.
        /// </summary>
        event AppEvents_WorkbookModelChangeEventHandler WorkbookModelChange;

        /// <summary>
        /// Occurs on sheet before delete.
        /// </summary>
        event AppEvents_SheetBeforeDeleteEventHandler SheetBeforeDelete;

        /// <summary>
        /// Occurs on new workbook.
        /// </summary>
        event AppEvents_NewWorkbookEventHandler NewWorkbook;
    }
}
