// Stand-in for Office's Microsoft.Office.Interop.Excel.Application (Office can't run here).
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The Excel application: its open workbooks, its settings and its events. No formula is calculated.
    /// </summary>
    public class Application : AppEvents_Event
    {
        private const int InputBoxTypeRange = 8;

        /// <summary>
        /// Starts the application with no workbook open.
        /// </summary>
        public Application()
        {
            Workbooks = new Workbooks(this);
            Range = new IndexedProperty<object, object, Range>(GetRange);
            var numberFormat = CultureInfo.CurrentCulture.NumberFormat;
            DecimalSeparator = numberFormat.NumberDecimalSeparator;
            ThousandsSeparator = numberFormat.NumberGroupSeparator;
        }

        /// <inheritdoc />
        public event AppEvents_SheetSelectionChangeEventHandler SheetSelectionChange;

        /// <inheritdoc />
        public event AppEvents_SheetChangeEventHandler SheetChange;

#pragma warning disable CS0067 // The stand-in declares Office's events; its own members raise only SheetSelectionChange and SheetChange.
        /// <inheritdoc />
        public event AppEvents_SheetBeforeDoubleClickEventHandler SheetBeforeDoubleClick;

        /// <inheritdoc />
        public event AppEvents_SheetBeforeRightClickEventHandler SheetBeforeRightClick;

        /// <inheritdoc />
        public event AppEvents_SheetActivateEventHandler SheetActivate;

        /// <inheritdoc />
        public event AppEvents_SheetDeactivateEventHandler SheetDeactivate;

        /// <inheritdoc />
        public event AppEvents_SheetCalculateEventHandler SheetCalculate;

        /// <inheritdoc />
        public event AppEvents_WorkbookOpenEventHandler WorkbookOpen;

        /// <inheritdoc />
        public event AppEvents_WorkbookActivateEventHandler WorkbookActivate;

        /// <inheritdoc />
        public event AppEvents_WorkbookDeactivateEventHandler WorkbookDeactivate;

        /// <inheritdoc />
        public event AppEvents_WorkbookBeforeCloseEventHandler WorkbookBeforeClose;

        /// <inheritdoc />
        public event AppEvents_WorkbookBeforeSaveEventHandler WorkbookBeforeSave;

        /// <inheritdoc />
        public event AppEvents_WorkbookBeforePrintEventHandler WorkbookBeforePrint;

        /// <inheritdoc />
        public event AppEvents_WorkbookNewSheetEventHandler WorkbookNewSheet;

        /// <inheritdoc />
        public event AppEvents_WorkbookAddinInstallEventHandler WorkbookAddinInstall;

        /// <inheritdoc />
        public event AppEvents_WorkbookAddinUninstallEventHandler WorkbookAddinUninstall;

        /// <inheritdoc />
        public event AppEvents_WindowResizeEventHandler WindowResize;

        /// <inheritdoc />
        public event AppEvents_WindowActivateEventHandler WindowActivate;

        /// <inheritdoc />
        public event AppEvents_WindowDeactivateEventHandler WindowDeactivate;

        /// <inheritdoc />
        public event AppEvents_SheetFollowHyperlinkEventHandler SheetFollowHyperlink;

        /// <inheritdoc />
        public event AppEvents_SheetPivotTableUpdateEventHandler SheetPivotTableUpdate;

        /// <inheritdoc />
        public event AppEvents_WorkbookPivotTableCloseConnectionEventHandler WorkbookPivotTableCloseConnection;

        /// <inheritdoc />
        public event AppEvents_WorkbookPivotTableOpenConnectionEventHandler WorkbookPivotTableOpenConnection;

        /// <inheritdoc />
        public event AppEvents_WorkbookSyncEventHandler WorkbookSync;

        /// <inheritdoc />
        public event AppEvents_WorkbookBeforeXmlImportEventHandler WorkbookBeforeXmlImport;

        /// <inheritdoc />
        public event AppEvents_WorkbookAfterXmlImportEventHandler WorkbookAfterXmlImport;

        /// <inheritdoc />
        public event AppEvents_WorkbookBeforeXmlExportEventHandler WorkbookBeforeXmlExport;

        /// <inheritdoc />
        public event AppEvents_WorkbookAfterXmlExportEventHandler WorkbookAfterXmlExport;

        /// <inheritdoc />
        public event AppEvents_WorkbookRowsetCompleteEventHandler WorkbookRowsetComplete;

        /// <inheritdoc />
        public event AppEvents_AfterCalculateEventHandler AfterCalculate;

        /// <inheritdoc />
        public event AppEvents_SheetPivotTableAfterValueChangeEventHandler SheetPivotTableAfterValueChange;

        /// <inheritdoc />
        public event AppEvents_SheetPivotTableBeforeAllocateChangesEventHandler SheetPivotTableBeforeAllocateChanges;

        /// <inheritdoc />
        public event AppEvents_SheetPivotTableBeforeCommitChangesEventHandler SheetPivotTableBeforeCommitChanges;

        /// <inheritdoc />
        public event AppEvents_SheetPivotTableBeforeDiscardChangesEventHandler SheetPivotTableBeforeDiscardChanges;

        /// <inheritdoc />
        public event AppEvents_ProtectedViewWindowOpenEventHandler ProtectedViewWindowOpen;

        /// <inheritdoc />
        public event AppEvents_ProtectedViewWindowBeforeEditEventHandler ProtectedViewWindowBeforeEdit;

        /// <inheritdoc />
        public event AppEvents_ProtectedViewWindowBeforeCloseEventHandler ProtectedViewWindowBeforeClose;

        /// <inheritdoc />
        public event AppEvents_ProtectedViewWindowResizeEventHandler ProtectedViewWindowResize;

        /// <inheritdoc />
        public event AppEvents_ProtectedViewWindowActivateEventHandler ProtectedViewWindowActivate;

        /// <inheritdoc />
        public event AppEvents_ProtectedViewWindowDeactivateEventHandler ProtectedViewWindowDeactivate;

        /// <inheritdoc />
        public event AppEvents_WorkbookAfterSaveEventHandler WorkbookAfterSave;

        /// <inheritdoc />
        public event AppEvents_WorkbookNewChartEventHandler WorkbookNewChart;

        /// <inheritdoc />
        public event AppEvents_SheetLensGalleryRenderCompleteEventHandler SheetLensGalleryRenderComplete;

        /// <inheritdoc />
        public event AppEvents_SheetTableUpdateEventHandler SheetTableUpdate;

        /// <inheritdoc />
        public event AppEvents_WorkbookModelChangeEventHandler WorkbookModelChange;

        /// <inheritdoc />
        public event AppEvents_SheetBeforeDeleteEventHandler SheetBeforeDelete;

        /// <inheritdoc />
        public event AppEvents_NewWorkbookEventHandler NewWorkbook;
#pragma warning restore CS0067

        /// <summary>
        /// The open workbooks.
        /// </summary>
        public Workbooks Workbooks { get; }

        /// <summary>
        /// The active workbook; null when no workbook is open.
        /// </summary>
        public Workbook ActiveWorkbook => Workbooks.Active;

        /// <summary>
        /// The active chart of the active workbook; null when none is.
        /// </summary>
        public Chart ActiveChart => ActiveWorkbook?.ActiveChart;

        /// <summary>
        /// The window of the active workbook; null when no workbook is open.
        /// </summary>
        public Window ActiveWindow => ActiveWorkbook?.Windows[1];

        /// <summary>
        /// What is selected in the active workbook (a range, a shape or a chart); null when no workbook is open.
        /// </summary>
        public dynamic Selection => ActiveWorkbook?.Selection;

        /// <summary>
        /// The range at an A1 reference or defined name (Range["Sheet1!A1:B2"]) of the active workbook,
        /// or spanning two cells or ranges (Range[cell1, cell2]).
        /// </summary>
        public IndexedProperty<object, object, Range> Range { get; }

        /// <summary>
        /// The product code of the installed Office.
        /// </summary>
        public string ProductCode { get; } = Guid.Empty.ToString("B").ToUpperInvariant();

        /// <summary>
        /// The version of Excel ("16.0" for Office 2016 and later).
        /// </summary>
        public string Version { get; } = "16.0";

        /// <summary>
        /// The build number of Excel.
        /// </summary>
        public int Build { get; }

        /// <summary>
        /// The width of the application window, in points.
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// The height of the application window, in points.
        /// </summary>
        public double Height { get; set; }

        /// <summary>
        /// The distance of the application window from the top of the screen, in points.
        /// </summary>
        public double Top { get; set; }

        /// <summary>
        /// The distance of the application window from the left of the screen, in points.
        /// </summary>
        public double Left { get; set; }

        /// <summary>
        /// The handle of the application window (0: the stand-in has no window).
        /// </summary>
        public int Hwnd { get; }

        /// <summary>
        /// The start-up folder of Excel (XLSTART in the user's application data).
        /// </summary>
        public string StartupPath { get; } = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Microsoft", "Excel", "XLSTART");

        /// <summary>
        /// The language settings of Office.
        /// </summary>
        public LanguageSettings LanguageSettings { get; } = new LanguageSettings();

        /// <summary>
        /// The command bars of Office.
        /// </summary>
        public CommandBars CommandBars { get; } = new CommandBars();

        /// <summary>
        /// The add-ins of Excel.
        /// </summary>
        public AddIns AddIns { get; } = new AddIns();

        /// <summary>
        /// The worksheet functions of Excel.
        /// </summary>
        public WorksheetFunction WorksheetFunction { get; } = new WorksheetFunction();

        /// <summary>
        /// Whether the application is visible.
        /// </summary>
        public bool Visible { get; set; } = true;

        /// <summary>
        /// The state of the application window.
        /// </summary>
        public XlWindowState WindowState { get; set; } = XlWindowState.xlNormal;

        /// <summary>
        /// Whether Excel shows alerts and messages.
        /// </summary>
        public bool DisplayAlerts { get; set; } = true;

        /// <summary>
        /// Whether Excel uses the system's decimal and thousands separators.
        /// </summary>
        public bool UseSystemSeparators { get; set; } = true;

        /// <summary>
        /// The thousands separator (the current culture's at start).
        /// </summary>
        public string ThousandsSeparator { get; set; }

        /// <summary>
        /// The decimal separator (the current culture's at start).
        /// </summary>
        public string DecimalSeparator { get; set; }

        /// <summary>
        /// Whether cells are edited directly in the cell.
        /// </summary>
        public bool EditDirectlyInCell { get; set; } = true;

        /// <summary>
        /// Whether the screen is updated.
        /// </summary>
        public bool ScreenUpdating { get; set; } = true;

        /// <summary>
        /// Whether events are raised.
        /// </summary>
        public bool EnableEvents { get; set; } = true;

        /// <summary>
        /// The calculation mode.
        /// </summary>
        public XlCalculation Calculation { get; set; } = XlCalculation.xlCalculationAutomatic;

        /// <summary>
        /// Whether cells are on the clipboard to be copied or moved (0 when none is); setting 0 empties the clipboard.
        /// </summary>
        public XlCutCopyMode CutCopyMode
        {
            get => Clipboard.Range == null ? 0 : Clipboard.Cut ? XlCutCopyMode.xlCut : XlCutCopyMode.xlCopy;
            set
            {
                if (value == 0)
                {
                    Clipboard = (null, false);
                }
            }
        }

        /// <summary>
        /// The range copied or cut to the clipboard.
        /// </summary>
        internal (Range Range, bool Cut) Clipboard { get; set; }

        /// <summary>
        /// The reference style shown for formulas.
        /// </summary>
        public XlReferenceStyle ReferenceStyle { get; set; } = XlReferenceStyle.xlA1;

        /// <summary>
        /// The security mode for macros in files opened by a program.
        /// </summary>
        public MsoAutomationSecurity AutomationSecurity { get; set; }

        /// <summary>
        /// Selects a range (activating its workbook and sheet), given as a Range or as an A1 reference.
        /// </summary>
        public void Goto(object Reference = null, object Scroll = null)
        {
            var range = Reference as Range ?? (Reference is string reference ? this.Range[reference] : null);
            if (range == null)
            {
                return;
            }

            var workbook = range.Worksheet.Workbook;
            workbook.Activate(range.Worksheet);
            workbook.Selection = range;
        }

        /// <summary>
        /// Rewrites the cell references of a formula to another reference style and absolute or relative
        /// references; relative references relate to RelativeTo (the active cell when not given).
        /// </summary>
        public dynamic ConvertFormula(object Formula, XlReferenceStyle FromReferenceStyle, object ToReferenceStyle = null,
            object ToAbsolute = null, object RelativeTo = null)
        {
            var baseCell = (RelativeTo as Range ?? Selection as Range)?.CellAreas[0];
            return FormulaReferences.Convert(
                Convert.ToString(Formula, CultureInfo.InvariantCulture) ?? string.Empty,
                FromReferenceStyle,
                OptionalArgument.IsGiven(ToReferenceStyle) ? (XlReferenceStyle)ToReferenceStyle : FromReferenceStyle,
                OptionalArgument.IsGiven(ToAbsolute) ? (XlReferenceType?)(XlReferenceType)ToAbsolute : null,
                baseCell?.Top ?? 1,
                baseCell?.Left ?? 1);
        }

        /// <summary>
        /// Asks the user for input and answers as a user who presses OK: the default when one is given,
        /// otherwise for a range (Type 8) the selected range; false (cancel) when there is no range to give.
        /// </summary>
        public dynamic InputBox(string Prompt, object Title = null, object Default = null, object Left = null,
            object Top = null, object HelpFile = null, object HelpContextID = null, object Type = null)
        {
            var wantsRange = OptionalArgument.IsGiven(Type)
                             && (Convert.ToInt32(Type, CultureInfo.InvariantCulture) & InputBoxTypeRange) != 0;
            if (!wantsRange)
            {
                return OptionalArgument.IsGiven(Default) ? Default : string.Empty;
            }

            if (Default is Range defaultRange)
            {
                return defaultRange;
            }

            if (Default is string reference && reference.Length > 0)
            {
                return this.Range[reference];
            }

            return Selection as Range ?? (object)false;
        }

        /// <summary>
        /// Assigns a macro to a key (no procedure: the key does what Excel normally does). No key is ever
        /// pressed in the application, so the assignment is not kept.
        /// </summary>
        public void OnKey(string Key, object Procedure = null)
        {
        }

        /// <summary>
        /// Calculates the open workbooks. The stand-in has no formula engine, so no value changes.
        /// </summary>
        public void Calculate()
        {
        }

        /// <summary>
        /// Quits Excel: the workbooks are closed without saving.
        /// </summary>
        public void Quit()
        {
            foreach (var workbook in Workbooks.Cast<Workbook>().ToList())
            {
                workbook.Close(false);
            }
        }

        /// <summary>
        /// The range made of the areas of both ranges, which must be on one sheet.
        /// </summary>
        public Range Union(Range Arg1, Range Arg2)
        {
            RequireSameSheet(Arg1, Arg2);
            return new Range(Arg1.Worksheet, Arg1.CellAreas.Concat(Arg2.CellAreas), RangeItemKind.Cells);
        }

        /// <summary>
        /// The cells both ranges have (on one sheet), or null when they have none.
        /// </summary>
        public Range Intersect(Range Arg1, Range Arg2)
        {
            RequireSameSheet(Arg1, Arg2);
            var areas = Arg1.CellAreas
                .SelectMany(first => Arg2.CellAreas.Select(first.Intersect))
                .Where(area => area != null)
                .ToList();
            return areas.Count == 0 ? null : new Range(Arg1.Worksheet, areas, RangeItemKind.Cells);
        }

        /// <summary>
        /// Raises SheetSelectionChange for a range that is selected, while events are enabled.
        /// </summary>
        internal void OnSheetSelectionChange(Range target)
        {
            if (EnableEvents)
            {
                SheetSelectionChange?.Invoke(target.Worksheet, target);
            }
        }

        /// <summary>
        /// Raises SheetChange for cells whose values or formulas are written, while events are enabled.
        /// </summary>
        internal void OnSheetChange(Range target)
        {
            if (EnableEvents)
            {
                SheetChange?.Invoke(target.Worksheet, target);
            }
        }

        private static void RequireSameSheet(Range first, Range second)
        {
            if (!ReferenceEquals(first.Worksheet, second.Worksheet))
            {
                throw new COMException("The ranges are on different sheets.");
            }
        }

        private Range GetRange(object cell1, object cell2)
        {
            var sheet = ActiveWorkbook?.ActiveWorksheet
                        ?? throw new COMException("No workbook is open.");
            return cell1 is string reference && !OptionalArgument.IsGiven(cell2) ? sheet.Resolve(reference, true) : sheet.Range[cell1, cell2];
        }
    }
}
