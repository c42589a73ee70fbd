/*
 * Wraps a running Excel Application COM object behind IExcelApplication, and most members pass
 * straight through to the object held in _applicationWrapper. Workbooks handed out are new
 * ExcelWorkbook wrappers that receive this instance twice. ActiveWorkbook is the exception: it
 * caches one wrapper and rebuilds it when it is missing, closed or no longer matches Excel's
 * active workbook. The private save and close handlers keep the recorded active FullName up to
 * date, so NotifyDocumentClosed can dispose the cached wrapper when that workbook closes.
 * Construction subscribes events and Dispose unsubscribes them; Quit also disposes, so the
 * instance is finished after Quit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using PuCommon.Model.Contracts;
using PuCommon.Model.Logging;
using SelveRel.Office;
using ElroFen.Properties;
using Application = Microsoft.Office.Interop.Excel.Application;
using Window = Microsoft.Office.Interop.Excel.Window;

namespace SelveRel.Excel
{
    internal partial class ExcelApplication : IExcelApplication, IDisposable, IOfficeDocumentNotifiable
    {

        /// <summary>
        /// Quit(2) allows up to three Quit attempts: the first call plus two retries, each retry 50
        /// ms after a COMException.
        /// </summary>
        private const int QUIT_APPLICATION_MAX_RETRY = 2;
        /// <summary>
        /// Holds the Excel Application COM object that every member reads through ComObject;
        /// Dispose releases it last, after the cached workbook.
        /// </summary>
        private readonly ComWrapper<Application> _applicationWrapper;
        /// <summary>
        /// Cached wrapper returned by ActiveWorkbook; it is replaced by CreateActiveWorkbook and
        /// disposed and set to null by NotifyDocumentClosed.
        /// </summary>
        private IExcelWorkbook _activeWorkbook;
        /// <summary>
        /// FullName of the workbook last cached by CreateActiveWorkbook, moved to the new name
        /// after a successful save of that workbook; NotifyDocumentClosed matches closing names
        /// against it.
        /// </summary>
        private string _currentActiveWorkbookFullName;
        /// <summary>
        /// FullName captured just before a save starts, so the after-save handler can tell whether
        /// the saved workbook is the recorded active one.
        /// </summary>
        private string _currentSavingWorkbookFullName;

        /// <summary>
        /// The null check runs before the wrapper is built, and SubscribeEvents runs last, once
        /// _applicationWrapper is assigned.
        /// </summary>
        public ExcelApplication(Application application)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(application, nameof(application)));
            _applicationWrapper = new ComWrapper<Application>(application);
            SubscribeEvents();
        }

        public Chart ActiveChart => _applicationWrapper.ComObject.ActiveChart;

        /// <summary>
        /// Events are unsubscribed first, while the application COM object is still held, then the
        /// cached workbook is disposed, then the application wrapper.
        /// </summary>
        public void Dispose()
        {
            UnsubscribeEvents();
            _activeWorkbook?.Dispose();
            _applicationWrapper?.Dispose();
        }

        /// <summary>
        /// These read-only properties are live COM reads on every access; nothing is cached in this
        /// class.
        /// </summary>
        public string ProductCode => _applicationWrapper.ComObject.ProductCode;

        public string Version => _applicationWrapper.ComObject.Version;

        public int Build => _applicationWrapper.ComObject.Build;

        public double Width => _applicationWrapper.ComObject.Width;

        public double Height => _applicationWrapper.ComObject.Height;

        public double Top => _applicationWrapper.ComObject.Top;

        public double Left => _applicationWrapper.ComObject.Left;

        public string StartupPath => _applicationWrapper.ComObject.StartupPath;

        public LanguageSettings LanguageSettings => _applicationWrapper.ComObject.LanguageSettings;

        public bool Visible
        {
            get => _applicationWrapper.ComObject.Visible;
            set => _applicationWrapper.ComObject.Visible = value;
        }

        /// <summary>
        /// Only xlNormal, xlMinimized and xlMaximized map to a WPF WindowState; any other value
        /// Excel reports throws InvalidEnumArgumentException with the translated message.
        /// </summary>
        public WindowState WindowState
        {
            [SuppressMessage("ReSharper", "SwitchStatementMissingSomeCases", Justification = "Some cases are doubled with specific xlWindowState values")]
            get
            {
                switch (_applicationWrapper.ComObject.WindowState)
                {
                    case XlWindowState.xlNormal:
                        return WindowState.Normal;
                    case XlWindowState.xlMinimized:
                        return WindowState.Minimized;
                    case XlWindowState.xlMaximized:
                        return WindowState.Maximized;
                    default:
                        throw new InvalidEnumArgumentException(Translations.EXCEL_MAIN_WINDOW_STATE_IS_UNKNOWN);
                }
            }
        }

        public bool DisplayAlerts
        {
            get => _applicationWrapper.ComObject.DisplayAlerts;
            set => _applicationWrapper.ComObject.DisplayAlerts = value;
        }

        /// <summary>
        /// Returns null when no workbook is open; otherwise returns the cached wrapper, rebuilding
        /// it first if needed. It can still return null when CreateActiveWorkbook finds no active
        /// workbook.
        /// </summary>
        public IExcelWorkbook ActiveWorkbook
        {
            get
            {
                // Checking Count first avoids touching ActiveWorkbook when Excel has nothing open.
                if (_applicationWrapper.ComObject.Workbooks.Count == 0)
                {
                    return null;
                }
                try
                {
                    // Rebuilds when there is no cache, the cached workbook reports closed, or its
                    // FullName differs from Excel's active one. Example: cache holds Book1, the
                    // user switches to Book2, the names differ and a new wrapper for Book2 is
                    // built. The null-conditional makes a missing Excel ActiveWorkbook compare as
                    // null, which also forces a rebuild.
                    if (_activeWorkbook == null || _activeWorkbook.IsClosed || _activeWorkbook.FullName != _applicationWrapper.ComObject.ActiveWorkbook?.FullName)
                    {
                        CreateActiveWorkbook();
                    }
                }
                catch (Exception e) when(e is System.Runtime.InteropServices.COMException || e is System.Runtime.InteropServices.InvalidComObjectException)
                {
                    // Reading IsClosed or FullName on a wrapper whose COM object is already gone
                    // throws one of these two exceptions, and the cache is then rebuilt from
                    // Excel's current state.
                    CreateActiveWorkbook();
                }
                return _activeWorkbook;
            }
        }

        public Window ActiveWindow => _applicationWrapper.ComObject.ActiveWindow;

        public int WindowHandle => _applicationWrapper.ComObject.Hwnd;
        public int WorkbooksCount => _applicationWrapper.ComObject.Workbooks.Count;

        /// <summary>
        /// Each read enumerates Excel's Workbooks collection and builds a fresh list of new
        /// wrappers, so two reads give distinct wrapper objects for the same workbooks.
        /// </summary>
        public IExcelWorkbookCollection Workbooks
        {
            get 
            {
                var workbooks = new List<ExcelWorkbook>();
                foreach (Workbook w in _applicationWrapper.ComObject.Workbooks)
                {
                    workbooks.Add(new ExcelWorkbook(this, this, w));
                }
                return new ExcelWorkbookCollection(workbooks);
            }
        }

        /// <summary>
        /// Looks the workbook up by name through the COM indexer and returns a new wrapper each
        /// call, separate from the cached active workbook.
        /// </summary>
        public IExcelWorkbook GetWorkbook(string workbookName)
        {
            try
            {
                return new ExcelWorkbook(this, this, _applicationWrapper.ComObject.Workbooks[workbookName]);
            }
            catch (COMException)
            {
                // A COMException from the lookup is turned into an ArgumentException that carries
                // the requested name.
                throw new ArgumentException(string.Format(Translations.WORKBOOK_X_NOT_FOUND_IN_THE_WORKBOOKS_COLLECTION, workbookName));
            }
        }

        public object Selection => _applicationWrapper.ComObject.Selection;

        public bool UseSystemSeparators => _applicationWrapper.ComObject.UseSystemSeparators;

        public string ThousandsSeparator => _applicationWrapper.ComObject.ThousandsSeparator;

        public string DecimalSeparator => _applicationWrapper.ComObject.DecimalSeparator;

        public bool EditDirectlyInCell
        {
            get => _applicationWrapper.ComObject.EditDirectlyInCell;
            set => _applicationWrapper.ComObject.EditDirectlyInCell = value;
        }

        public CommandBars CommandBars => _applicationWrapper.ComObject.CommandBars;

        /// <summary>
        /// Writes go straight to Excel; restoring the previous value is left to the caller.
        /// </summary>
        public bool ScreenUpdating
        {
            get => _applicationWrapper.ComObject.ScreenUpdating;
            set => _applicationWrapper.ComObject.ScreenUpdating = value;
        }

        /// <summary>
        /// Excel raises no application events while this is false, which also silences the events
        /// exposed further down.
        /// </summary>
        public bool EnableEvents
        {
            get => _applicationWrapper.ComObject.EnableEvents;
            set => _applicationWrapper.ComObject.EnableEvents = value;
        }

        public XlCalculation Calculation
        {
            get => _applicationWrapper.ComObject.Calculation;
            set => _applicationWrapper.ComObject.Calculation = value;
        }

        public AddIns AddIns => _applicationWrapper.ComObject.AddIns;
        public WorksheetFunction WorksheetFunction => _applicationWrapper.ComObject.WorksheetFunction;

        public XlCutCopyMode CutCopyMode
        {
            get => _applicationWrapper.ComObject.CutCopyMode;
            set => _applicationWrapper.ComObject.CutCopyMode = value;
        }

        public XlReferenceStyle ReferenceStyle
        {
            get => _applicationWrapper.ComObject.ReferenceStyle;
            set => _applicationWrapper.ComObject.ReferenceStyle = value;
        }

        /// <summary>
        /// Evaluates the name through the application-level Range property; a name Excel cannot
        /// resolve logs a warning and yields null instead of throwing.
        /// </summary>
        public Range GetRange(string rangeName)
        {
            try
            {
                return _applicationWrapper.ComObject.Range[rangeName];
            }
            catch (COMException)
            {
                LogHelper.Warning($"Range name '{rangeName}' cannot be retrieved.");
                return null;
            }
        }
        
        /// <summary>
        /// Adds a blank workbook with no template argument and wraps the new COM workbook.
        /// </summary>
        public IExcelWorkbook AddNewWorkbook()
        {
            LogHelper.Information("Add new workbook");
            return new ExcelWorkbook(this, this, _applicationWrapper.ComObject.Workbooks.Add());
        }

        /// <summary>
        /// The file is checked before Excel is asked, so a missing template raises an
        /// ArgumentException with the path instead of a COM error.
        /// </summary>
        public IExcelWorkbook AddNewWorkbookFromTemplate(string templateFile)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(templateFile, nameof(templateFile)));
            if (!File.Exists(templateFile))
            {
                throw new ArgumentException($"Template file does not exist: '{templateFile}'");
            }
            LogHelper.Information($"Add new workbook based on template: '{templateFile}'");
            return new ExcelWorkbook(this, this, _applicationWrapper.ComObject.Workbooks.Add(templateFile));
        }

        /// <summary>
        /// Opens the workbook at path. If the workbook is opened in ReadOnly mode the user is not interrupted in his/her working process by a question like e.g. if he or she wants to save the document if changes are made, causing a waiting loop in the VBA-host applications.
        /// </summary>
        public IExcelWorkbook OpenWorkbook(string path, bool isReadOnly = false)
        {
            // Callers must check for null: a missing file and any exception during opening both
            // end in a logged error and a null result.
            try
            {
                if (File.Exists(path))
                {
                    LogHelper.Information($"Open workbook ({(isReadOnly ? "ReadOnly" : "Read/Write")}): '{path}'");
                    // UpdateLinks is false, so external links are not refreshed during opening,
                    // and isReadOnly is converted to the Office tri-state type the Open call
                    // expects.
                    return new ExcelWorkbook(this, this, _applicationWrapper.ComObject.Workbooks.Open(Filename:path, UpdateLinks:false, ReadOnly:InteropTypeHelper.ConvertBoolToMsoTriState(isReadOnly)));
                }
                LogHelper.Error($"There is no workbook at: '{path}'");
                return null;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return null;
            }
        }

        /// <summary>
        /// Selects the range through Excel; with scroll true, Excel scrolls the window so the
        /// range's upper-left cell is at the top left.
        /// </summary>
        public void Goto(Range range, bool scroll)
        {
            _applicationWrapper.ComObject.Goto(range, scroll);
        }

        /// <summary>
        /// Passes the formula text to Excel unchanged apart from the conversion; toAbsolute selects
        /// which reference type the converted references use.
        /// </summary>
        public string ConvertFormula(string formula, XlReferenceStyle fromReferenceStyle, XlReferenceStyle toReferenceStyle, XlReferenceType toAbsolute)
        {
            return _applicationWrapper.ComObject.ConvertFormula(formula, fromReferenceStyle, toReferenceStyle, toAbsolute);
        }

        /// <summary>
        /// A null default becomes Type.Missing so Excel treats the argument as omitted.
        /// </summary>
        public Range InputBoxRange(string prompt, string title, object @default = null)
        {
            // Type = 8 to return a range
            object retval = _applicationWrapper.ComObject.InputBox(Prompt:prompt, Title:title, Default:@default ?? Type.Missing, Type:InteropTypeHelper.INPUT_BOX_TYPE_RANGE);
            // Any result that is not a Range, such as the value Excel returns when the dialog is
            // cancelled, gives null.
            if (retval is Range range)
            {
                return range;
            }
            return null;
        }

        /// <summary>
        /// key uses Excel's OnKey key-code syntax and procedure names the macro Excel runs for it.
        /// </summary>
        public void OnKey(string key, string procedure)
        {
            _applicationWrapper.ComObject.OnKey(key, procedure);
        }
        
        /// <summary>
        /// Dispose runs even when every quit attempt fails, because the retry helper logs the last
        /// COMException instead of throwing it; the instance must not be used afterwards.
        /// </summary>
        public void Quit()
        {
            Quit(QUIT_APPLICATION_MAX_RETRY);
            Dispose();
        }

        public void Calculate()
        {
            _applicationWrapper.ComObject.Calculate();
        }

        /// <summary>
        /// Delegates to Excel's Union, which combines ranges from the same worksheet.
        /// </summary>
        public Range Union(Range range1, Range range2)
        {
            return _applicationWrapper.ComObject.Union(range1, range2);
        }

        /// <summary>
        /// Delegates to Excel's Intersect, which returns null when the ranges do not overlap.
        /// </summary>
        public Range Intersect(Range range1, Range range2)
        {
            return _applicationWrapper.ComObject.Intersect(range1, range2);
        }

        // public system events

        /// <summary>
        /// Occurs when the selection changes on any worksheet.
        /// </summary>
        public event AppEvents_SheetSelectionChangeEventHandler SheetSelectionChange
        {
            // Every event accessor here follows this pattern: it builds a new ComAwareEventInfo
            // for the event of the same name on AppEvents_Event, with nameof keeping the names
            // aligned, and attaches or detaches the handler directly on the Excel COM object.
            // Nothing is stored in this class.
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(SheetSelectionChange)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(SheetSelectionChange)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        /// <summary>
        /// Occurs when any worksheet is double-clicked.
        /// </summary>
        public event AppEvents_SheetBeforeDoubleClickEventHandler SheetBeforeDoubleClick
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(SheetBeforeDoubleClick)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(SheetBeforeDoubleClick)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        /// <summary>
        /// Occurs when any worksheet is right-clicked.
        /// </summary>
        public event AppEvents_SheetBeforeRightClickEventHandler SheetBeforeRightClick
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(SheetBeforeRightClick)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(SheetBeforeRightClick)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        /// <summary>
        /// Occurs when a worksheet is activated.
        /// </summary>
        public event AppEvents_SheetActivateEventHandler SheetActivate
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(SheetActivate)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(SheetActivate)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        /// <summary>
        /// Occurs when a worksheet is deactivated.
        /// </summary>
        public event AppEvents_SheetDeactivateEventHandler SheetDeactivate
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(SheetDeactivate)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(SheetDeactivate)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        /// <summary>
        /// Occurs after any worksheet is recalculated or after any changed data is plotted on a chart.
        /// </summary>
        public event AppEvents_SheetCalculateEventHandler SheetCalculate
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(SheetCalculate)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(SheetCalculate)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        /// <summary>
        /// Occurs when cells in any worksheet are changed by the user or by an external link.
        /// </summary>
        public event AppEvents_SheetChangeEventHandler SheetChange
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(SheetChange)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(SheetChange)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        /// <summary>
        /// Occurs after a workbook is opened.
        /// </summary>
        public event AppEvents_WorkbookOpenEventHandler WorkbookOpen
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WorkbookOpen)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WorkbookOpen)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        /// <summary>
        /// Occurs when a workbook is activated.
        /// </summary>
        public event AppEvents_WorkbookActivateEventHandler WorkbookActivate
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WorkbookActivate)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WorkbookActivate)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        /// <summary>
        /// Occurs when a workbook is deactivated.
        /// </summary>
        public event AppEvents_WorkbookDeactivateEventHandler WorkbookDeactivate
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WorkbookDeactivate)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WorkbookDeactivate)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        /// <summary>
        /// A plain .NET event raised from ApplicationOnWorkbookBeforeClose before the
        /// active-workbook cache is touched; a subscriber that sets cancel to true stops that cache
        /// cleanup.
        /// </summary>
        public event AppEvents_WorkbookBeforeCloseEventHandler CustomWorkbookBeforeClose;
        
        /// <summary>
        /// Kept private, so outside code reaches Excel's before-close notification only through
        /// CustomWorkbookBeforeClose and cannot bypass the cancel check in
        /// ApplicationOnWorkbookBeforeClose.
        /// </summary>
        private event AppEvents_WorkbookBeforeCloseEventHandler WorkbookBeforeClose
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WorkbookBeforeClose)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WorkbookBeforeClose)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        /// <summary>
        /// Occurs before a workbook is saved.
        /// </summary>
        public event AppEvents_WorkbookBeforeSaveEventHandler WorkbookBeforeSave
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WorkbookBeforeSave)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WorkbookBeforeSave)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        /// <summary>
        /// Occurs before any workbook is printed.
        /// </summary>
        public event AppEvents_WorkbookBeforePrintEventHandler WorkbookBeforePrint
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WorkbookBeforePrint)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WorkbookBeforePrint)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        /// <summary>
        /// Occurs when a new sheet is created in any workbook.
        /// </summary>
        public event AppEvents_WorkbookNewSheetEventHandler WorkbookNewSheet
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WorkbookNewSheet)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WorkbookNewSheet)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        /// <summary>
        /// Occurs when a workbook is installed as an add-in.
        /// </summary>
        public event AppEvents_WorkbookAddinInstallEventHandler WorkbookAddinInstall
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WorkbookAddinInstall)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WorkbookAddinInstall)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        /// <summary>
        /// Occurs when a workbook is uninstalled as an add-in.
        /// </summary>
        public event AppEvents_WorkbookAddinUninstallEventHandler WorkbookAddinUninstall
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WorkbookAddinUninstall)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WorkbookAddinUninstall)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        /// <summary>
        /// Occurs when a workbook window is resized.
        /// </summary>
        public event AppEvents_WindowResizeEventHandler WindowResize
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WindowResize)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WindowResize)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        /// <summary>
        /// Occurs when the workbook window becomes active.
        /// </summary>
        public event AppEvents_WindowActivateEventHandler WindowActivate
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WindowActivate)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WindowActivate)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        /// <summary>
        /// Occurs when the workbook window is no longer the active window.
        /// </summary>
        public event AppEvents_WindowDeactivateEventHandler WindowDeactivate
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WindowDeactivate)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WindowDeactivate)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        /// <summary>
        /// Occurs when a hyperlink is clicked in any sheet.
        /// </summary>
        public event AppEvents_SheetFollowHyperlinkEventHandler SheetFollowHyperlink
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(SheetFollowHyperlink)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(SheetFollowHyperlink)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        /// <summary>
        /// Occurs when a PivotTable report has been updated.
        /// </summary>
        public event AppEvents_SheetPivotTableUpdateEventHandler SheetPivotTableUpdate
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(SheetPivotTableUpdate)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(SheetPivotTableUpdate)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        /// <summary>
        /// Occurs after a PivotTable report closes the connection to its data source.
        /// </summary>
        public event AppEvents_WorkbookPivotTableCloseConnectionEventHandler WorkbookPivotTableCloseConnection
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WorkbookPivotTableCloseConnection)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WorkbookPivotTableCloseConnection)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        /// <summary>
        /// Occurs after a PivotTable report opens the connection to its data source.
        /// </summary>
        public event AppEvents_WorkbookPivotTableOpenConnectionEventHandler WorkbookPivotTableOpenConnection
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WorkbookPivotTableOpenConnection)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WorkbookPivotTableOpenConnection)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        /// <summary>
        /// Occurs when a shared workbook is synchronized.
        /// </summary>
        public event AppEvents_WorkbookSyncEventHandler WorkbookSync
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WorkbookSync)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WorkbookSync)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        /// <summary>
        /// Occurs before data is imported into any workbook through an XML map.
        /// </summary>
        public event AppEvents_WorkbookBeforeXmlImportEventHandler WorkbookBeforeXmlImport
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WorkbookBeforeXmlImport)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WorkbookBeforeXmlImport)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        /// <summary>
        /// Occurs after data is imported into any workbook through an XML map.
        /// </summary>
        public event AppEvents_WorkbookAfterXmlImportEventHandler WorkbookAfterXmlImport
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WorkbookAfterXmlImport)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WorkbookAfterXmlImport)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        /// <summary>
        /// Occurs before data in any workbook is exported through an XML map.
        /// </summary>
        public event AppEvents_WorkbookBeforeXmlExportEventHandler WorkbookBeforeXmlExport
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WorkbookBeforeXmlExport)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WorkbookBeforeXmlExport)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        /// <summary>
        /// Occurs after data in a workbook is exported to an XML data file. XmlMap object, XmlMap.Export method
        /// </summary>
        public event AppEvents_WorkbookAfterXmlExportEventHandler WorkbookAfterXmlExport
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WorkbookAfterXmlExport)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WorkbookAfterXmlExport)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        /// <summary>
        /// Occurs when a rowset action is completed in any workbook.
        /// </summary>
        public event AppEvents_WorkbookRowsetCompleteEventHandler WorkbookRowsetComplete
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WorkbookRowsetComplete)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WorkbookRowsetComplete)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        /// <summary>
        /// Occurs when all pending calculations have been completed.
        /// </summary>
        public event AppEvents_AfterCalculateEventHandler AfterCalculate
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(AfterCalculate)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(AfterCalculate)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        /// <summary>
        /// The events from here down have no summaries but use the same ComAwareEventInfo pattern,
        /// each bound to the AppEvents_Event member named by nameof.
        /// </summary>
        public event AppEvents_SheetPivotTableAfterValueChangeEventHandler SheetPivotTableAfterValueChange
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(SheetPivotTableAfterValueChange)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(SheetPivotTableAfterValueChange)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        public event AppEvents_SheetPivotTableBeforeAllocateChangesEventHandler SheetPivotTableBeforeAllocateChanges
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(SheetPivotTableBeforeAllocateChanges)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(SheetPivotTableBeforeAllocateChanges)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        public event AppEvents_SheetPivotTableBeforeCommitChangesEventHandler SheetPivotTableBeforeCommitChanges
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(SheetPivotTableBeforeCommitChanges)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(SheetPivotTableBeforeCommitChanges)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        public event AppEvents_SheetPivotTableBeforeDiscardChangesEventHandler SheetPivotTableBeforeDiscardChanges
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(SheetPivotTableBeforeDiscardChanges)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(SheetPivotTableBeforeDiscardChanges)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        public event AppEvents_ProtectedViewWindowOpenEventHandler ProtectedViewWindowOpen
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(ProtectedViewWindowOpen)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(ProtectedViewWindowOpen)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        public event AppEvents_ProtectedViewWindowBeforeEditEventHandler ProtectedViewWindowBeforeEdit
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(ProtectedViewWindowBeforeEdit)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(ProtectedViewWindowBeforeEdit)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        public event AppEvents_ProtectedViewWindowBeforeCloseEventHandler ProtectedViewWindowBeforeClose
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(ProtectedViewWindowBeforeClose)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(ProtectedViewWindowBeforeClose)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        public event AppEvents_ProtectedViewWindowResizeEventHandler ProtectedViewWindowResize
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(ProtectedViewWindowResize)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(ProtectedViewWindowResize)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        public event AppEvents_ProtectedViewWindowActivateEventHandler ProtectedViewWindowActivate
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(ProtectedViewWindowActivate)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(ProtectedViewWindowActivate)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        public event AppEvents_ProtectedViewWindowDeactivateEventHandler ProtectedViewWindowDeactivate
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(ProtectedViewWindowDeactivate)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(ProtectedViewWindowDeactivate)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        /// <summary>
        /// The handler signature carries the success flag that ApplicationOnWorkbookSave tests
        /// before updating the recorded active FullName.
        /// </summary>
        public event AppEvents_WorkbookAfterSaveEventHandler WorkbookAfterSave
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WorkbookAfterSave)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WorkbookAfterSave)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        public event AppEvents_WorkbookNewChartEventHandler WorkbookNewChart
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WorkbookNewChart)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WorkbookNewChart)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        public event AppEvents_SheetLensGalleryRenderCompleteEventHandler SheetLensGalleryRenderComplete
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(SheetLensGalleryRenderComplete)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(SheetLensGalleryRenderComplete)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        public event AppEvents_SheetTableUpdateEventHandler SheetTableUpdate
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(SheetTableUpdate)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(SheetTableUpdate)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        public event AppEvents_WorkbookModelChangeEventHandler WorkbookModelChange
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WorkbookModelChange)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(WorkbookModelChange)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        public event AppEvents_SheetBeforeDeleteEventHandler SheetBeforeDelete
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(SheetBeforeDelete)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(SheetBeforeDelete)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        public event AppEvents_NewWorkbookEventHandler NewWorkbook
        {
            add => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(NewWorkbook)).AddEventHandler(_applicationWrapper.ComObject, value);
            remove => new ComAwareEventInfo(typeof(AppEvents_Event), nameof(NewWorkbook)).RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        // MEMBERS ////////////////////////////////////////////////////////////

        private void CreateActiveWorkbook()
        {
            if (_applicationWrapper.ComObject.ActiveWorkbook == null)
            {
                _activeWorkbook = null;
            }
            else
            {
                _activeWorkbook = new ExcelWorkbook(this, this, _applicationWrapper.ComObject.ActiveWorkbook);
                _currentActiveWorkbookFullName = _applicationWrapper.ComObject.ActiveWorkbook.FullName;
            }
        }

        /// <summary>
        /// Acts only when the closing name equals the recorded active name and a cached wrapper
        /// exists; the comparison is ordinal and case-sensitive. Example: recorded Book1.xlsx and
        /// Book2.xlsx closes, so nothing changes. Once disposed and set to null, the next
        /// ActiveWorkbook read rebuilds the cache. The recorded name itself is not cleared.
        /// </summary>
        public void NotifyDocumentClosed(string documentFullName)
        {
            if (_currentActiveWorkbookFullName == documentFullName)
                if (_activeWorkbook != null)
                {
                    _activeWorkbook.Dispose();
                    _activeWorkbook = null;
                }
        }

        /// <summary>
        /// Quits the application
        /// </summary>
        /// <param name="retryNumber">Max retries should be 2</param>
        private void Quit(int retryNumber)
        {
            // Recursive retry, traced for Quit(2): failure, sleep 50 ms, Quit(1); failure, sleep,
            // Quit(0); failure, log and return. That is three attempts with about 100 ms of
            // waiting in total. Exceptions other than COMException are not caught here and reach
            // the caller.
            try
            {
                _applicationWrapper.ComObject.Quit();
            }
            catch (COMException e)
            {
                if (retryNumber > 0)
                {
                    System.Threading.Thread.Sleep(50);
                    Quit(retryNumber - 1);
                }
                else
                {
                    LogHelper.Error(e);
                }
            }
        }

        /// <summary>
        /// This should prevent race conditions for active workbook when closing.  The path is updated after closing so the wrong presentation/path remains active.
        /// </summary>
        private void ApplicationOnWorkbookSave(Workbook workbook, bool success)
        {
            // Updates only when the workbook that was saving matches the recorded active name and
            // Excel reports success. The workbook's FullName is then read again, so a Save As
            // moves the recorded name to the new path. Example: Book1.xlsx is active and saved as
            // Report.xlsx; before-save captured Book1.xlsx, which matches, and the recorded name
            // becomes Report.xlsx, so a later close of Report.xlsx still clears the cache.
            if (_currentActiveWorkbookFullName == _currentSavingWorkbookFullName & success)
            {
                try
                {
                    _currentActiveWorkbookFullName = workbook.FullName;
                }
                catch (Exception e)
                {
                    // A failure to read the new FullName is logged and the previous recorded name
                    // stays.
                    LogHelper.Error(e);
                }
            }
        }

        /// <summary>
        /// This should prevent race conditions for active workbook when closing.
        /// </summary>
        private void ApplicationOnWorkbookBeforeSave(Workbook workbook, bool saveAsUi, ref bool cancel)
        {
            // Records the name before Excel changes it during a Save As; cancel is never modified,
            // so this handler cannot block a save.
            try
            {
                _currentSavingWorkbookFullName = workbook.FullName;
            }
            catch (Exception e)
            {
                // If FullName cannot be read, the name captured by an earlier save stays in place
                // and the after-save comparison uses it.
                LogHelper.Error(e);
            }
        }

        /// <summary>
        /// External subscribers run first and may cancel the close; only when cancel is still false
        /// is the active-workbook cache released by name.
        /// </summary>
        private void ApplicationOnWorkbookBeforeClose(Workbook workbook, ref bool cancel)
        {
            try
            {
                // Any exception from a subscriber or from the cleanup is logged and not rethrown,
                // so Excel's close continues with cancel as it stood at that moment.
                CustomWorkbookBeforeClose?.Invoke(workbook, ref cancel);
                if (cancel)
                {
                    return;
                }
                // Uses the workbook's current FullName, which the save handlers have already moved
                // to a Save As path, so it matches the recorded active name.
                NotifyDocumentClosed(workbook.FullName);
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }
    }
    
}
