/*
 * Listens to Excel application, workbook, sheet, window and protected-view events, and for most of
 * them only writes a log line at Information or Trace level. A few handlers do work through
 * services fetched from the shared service provider: around saving, on open, on selection change,
 * on cell change and before close they drive pointer display, autofit, contextual windows and
 * feature usage. Chart select hooks follow the active sheet: they are added when a sheet or
 * workbook becomes active, a workbook opens or a chart is created, and removed when a sheet is
 * deactivated. Each application-level handler catches and logs its own exceptions, and most
 * handlers that receive a Workbook release it as their final step.
 */
using System;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Core;
using PowerUser.Model.AddIn;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.FeatureUsages;
using PowerUser.Model.Office;
using PowerUser.Model.Services;
using ZalbeVik.Model.Autofit;
using ZalbeVik.Model.ContextualWindows;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Pointer;
using PuCommon.Model.Contracts;
using PuCommon.Model.Logging;
using SelveRel;
using SelveRel.Excel;
using Version = System.Version;

namespace ZalbeVik.Model.COM
{
    internal partial class EventsExcel : OfficeEvents
    {
        /// <summary>
        /// Services such as IWorkbookManager, IPointerHelper, IAutoFitHelper and the contextual
        /// window managers are resolved from this provider at each use rather than cached. It holds
        /// the same argument that is passed to the base constructor.
        /// </summary>
        private readonly IPuServiceProvider _puServiceProvider;
        /// <summary>
        /// Becomes true after the first selection change in which SetInitializedIfNeeded returns
        /// without throwing; nothing here resets it, so that call completes at most once per
        /// instance.
        /// </summary>
        private bool _isInitialized;

        public EventsExcel(IExcelApplicationProvider excelApplicationProvider, ICustomUiUpdater customUiUpdater,
            IOfficeSynchronization officeSynchronization, IPuServiceProvider puServiceProvider) : base(customUiUpdater,
            officeSynchronization, puServiceProvider)
        {
            // The provider is validated before SubscribeToExcelEvents uses it; it is not stored,
            // so later activate and deactivate calls must each receive it again.
            PuContract.RequiresNotNull(PuContract.CheckParam(excelApplicationProvider, nameof(excelApplicationProvider)));
            _puServiceProvider = puServiceProvider;

            // Subscription happens inside the constructor, so handlers can be raised as soon as
            // construction finishes; DeactivateEvents and ActivateEvents remove and restore the
            // hooks later.
            SubscribeToExcelEvents(excelApplicationProvider);
        }
        /// <summary>
        /// Threshold for reading AutoSaveOn in ApplicationOnWorkbookAfterSave; the expression body
        /// parses the string again on each access, giving Major 16, Minor 0, Build 8236.
        /// </summary>
        private static Version AutoSaveMinimalVersion => Version.Parse("16.0.8236");

        /// <summary>
        /// Log-only handler showing the pattern most workbook handlers below follow: log the name
        /// through GetWorkbookName, release the Workbook passed in, and catch any exception into
        /// the error log so the event returns normally to Excel. The sync event type is ignored.
        /// </summary>
        private void ApplicationOnWorkbookSync(Workbook wb, MsoSyncEventType syncEventType)
        {
            try
            {
                LogHelper.Information("ApplicationOnWorkbookSync: '" + GetWorkbookName(wb) + "'");
                ComHelpers.ReleaseComObject(wb);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ApplicationOnWorkbookRowsetComplete(Workbook wb, string description, string sheet, bool success)
        {
            try
            {
                LogHelper.Trace("ApplicationOnWorkbookRowsetComplete: '" + GetWorkbookName(wb) + "'");
                ComHelpers.ReleaseComObject(wb);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ApplicationOnWorkbookPivotTableOpenConnection(Workbook wb, PivotTable target)
        {
            try
            {
                LogHelper.Trace("ApplicationOnWorkbookPivotTableOpenConnection: '" + GetWorkbookName(wb) + "'");
                ComHelpers.ReleaseComObject(wb);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ApplicationOnWorkbookPivotTableCloseConnection(Workbook wb, PivotTable target)
        {
            try
            {
                LogHelper.Trace("ApplicationOnWorkbookPivotTableCloseConnection: '" + GetWorkbookName(wb) + "'");
                ComHelpers.ReleaseComObject(wb);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ApplicationOnWorkbookNewSheet(Workbook wb, object sh)
        {
            try
            {
                // sh goes through GetSheetName because a new sheet can be a Worksheet or a chart
                // sheet; only wb is released, sh is left as received.
                LogHelper.Information("ApplicationOnWorkbookNewSheet: '" + GetWorkbookName(wb) + "', sheet: '" + GetSheetName(sh) + "'");
                ComHelpers.ReleaseComObject(wb);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ApplicationOnWorkbookNewChart(Workbook wb, Chart ch)
        {
            try
            {
                LogHelper.Information("ApplicationOnWorkbookNewChart: '" + GetWorkbookName(wb) + "'");

                // The new chart's select event is hooked straight away, because the hooks added
                // when its sheet was activated covered only the charts present at that time.
                SubscribeChartToSelectEvent(ch);

                ComHelpers.ReleaseComObject(wb);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ApplicationOnWorkbookModelChange(Workbook wb, ModelChanges changes)
        {
            try
            {
                LogHelper.Trace("ApplicationOnWorkbookModelChange: '" + GetWorkbookName(wb) + "'");
                ComHelpers.ReleaseComObject(wb);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// cancel is passed by ref but left unchanged, as in every before-handler in this class, so
        /// the import, print, save, close, edit or click goes ahead as Excel intended.
        /// </summary>
        private void ApplicationOnWorkbookBeforeXmlImport(Workbook wb, XmlMap map, string url, bool isRefresh, ref bool cancel)
        {
            try
            {
                LogHelper.Trace("ApplicationOnWorkbookBeforeXmlImport: '" + GetWorkbookName(wb) + "'");
                ComHelpers.ReleaseComObject(wb);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ApplicationOnWorkbookBeforeXmlExport(Workbook wb, XmlMap map, string url, ref bool cancel)
        {
            try
            {
                LogHelper.Trace("ApplicationOnWorkbookBeforeXmlExport: '" + GetWorkbookName(wb) + "'");
                ComHelpers.ReleaseComObject(wb);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ApplicationOnWorkbookBeforePrint(Workbook wb, ref bool cancel)
        {
            try
            {
                LogHelper.Trace("ApplicationOnWorkbookBeforePrint: '" + GetWorkbookName(wb) + "'");
                ComHelpers.ReleaseComObject(wb);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ApplicationOnWorkbookAfterXmlImport(Workbook wb, XmlMap map, bool isRefresh, XlXmlImportResult result)
        {
            try
            {
                LogHelper.Trace("ApplicationOnWorkbookAfterXmlImport: '" + GetWorkbookName(wb) + "'");
                ComHelpers.ReleaseComObject(wb);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ApplicationOnWorkbookAfterXmlExport(Workbook wb, XmlMap map, string url, XlXmlExportResult result)
        {
            try
            {
                LogHelper.Trace("ApplicationOnWorkbookAfterXmlExport: '" + GetWorkbookName(wb) + "'");
                ComHelpers.ReleaseComObject(wb);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Runs for both Save and Save As; saveAsUi is not inspected.
        /// </summary>
        private void ApplicationOnWorkbookBeforeSave(Workbook wb, bool saveAsUi, ref bool cancel)
        {
            try
            {
                LogHelper.Information("ApplicationOnWorkbookBeforeSave: '" + GetWorkbookName(wb) + "'");

                // Asks the workbook manager to remove the keyword tagged with
                // ConstantsExcel.ZALBEVIK_IS_DEFAULT_THEME_TAG from the built-in document
                // properties before Excel writes the file.
                _puServiceProvider.GetService<IWorkbookManager>().RemoveKeywordBuiltInDocumentProperty(wb, ConstantsExcel.ZALBEVIK_IS_DEFAULT_THEME_TAG);
                
                // Pointers are hidden on all worksheets before the file is written;
                // ApplicationOnWorkbookAfterSave then calls TryShowHide(false) unless AutoSave is
                // on for the workbook.
                _puServiceProvider.GetService<IPointerHelper>().HideOnAllWorksheets();

                ComHelpers.ReleaseComObject(wb);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Runs whether or not the save succeeded; success is not inspected.
        /// </summary>
        private void ApplicationOnWorkbookAfterSave(Workbook wb, bool success)
        {
            try
            {
                LogHelper.Information("ApplicationOnWorkbookAfterSave: '" + GetWorkbookName(wb) + "'");

                // AutoSaveOn is read only when the version checks pass in order: the Office
                // version enum is at least Office2016, and the build string is at least
                // AutoSaveMinimalVersion. For example, 16.0.8201 compares below 16.0.8236 at the
                // Build part, so the property is never read and the pointer call runs.
                if (OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion >= PuOfficeApplicationVersion.Office2016)
                {
                    // Version.Parse throws on a string it cannot read; the catch below then logs
                    // it, and the pointer call is skipped for that save.
                    if (Version.Parse(OfficeGlobals.Instance.PuOfficeApplication.Version).CompareTo(AutoSaveMinimalVersion) >= 0)
                    {
                        // The workbook is read through dynamic, so AutoSaveOn is resolved
                        // late-bound at run time. With AutoSave on, the method returns here,
                        // skipping both TryShowHide and the release of wb below.
                        if (((dynamic)wb).AutoSaveOn)
                        {
                            return;
                        }
                    }
                }

                // With AutoSave off or not available, the pointer is shown again after the hide
                // done in ApplicationOnWorkbookBeforeSave.
                _puServiceProvider.GetService<IPointerHelper>().TryShowHide(false);

                ComHelpers.ReleaseComObject(wb);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ApplicationOnWorkbookAddinUninstall(Workbook wb)
        {
            try
            {
                LogHelper.Information("ApplicationOnWorkbookAddinUninstall: '" + GetWorkbookName(wb) + "'");
                ComHelpers.ReleaseComObject(wb);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ApplicationOnWorkbookAddinInstall(Workbook wb)
        {
            try
            {
                LogHelper.Information("ApplicationOnWorkbookAddinInstall: '" + GetWorkbookName(wb) + "'");
                ComHelpers.ReleaseComObject(wb);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ApplicationOnWindowResize(Workbook wb, Window wn)
        {
            try
            {
                LogHelper.Trace("ApplicationOnWindowResize: '" + GetWorkbookName(wb) + "'");
                ComHelpers.ReleaseComObject(wb);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Window activation changes only log; chart hooks are handled by the sheet and workbook
        /// activation handlers instead.
        /// </summary>
        private void ApplicationOnWindowDeactivate(Workbook wb, Window wn)
        {
            try
            {
                LogHelper.Information("ApplicationOnWindowDeactivate: '" + GetWorkbookName(wb) + "'");

                ComHelpers.ReleaseComObject(wb);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ApplicationOnWindowActivate(Workbook wb, Window wn)
        {
            try
            {
                LogHelper.Information("ApplicationOnWindowActivate: '" + GetWorkbookName(wb) + "'");

                ComHelpers.ReleaseComObject(wb);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Sheet-level handlers log through GetSheetName and release nothing; sh and the other COM
        /// arguments are left as received.
        /// </summary>
        private void ApplicationOnSheetTableUpdate(object sh, TableObject target)
        {
            try
            {
                LogHelper.Trace("ApplicationOnSheetTableUpdate: '" + GetSheetName(sh) + "'");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ApplicationOnSheetPivotTableUpdate(object sh, PivotTable target)
        {
            try
            {
                LogHelper.Trace("ApplicationOnSheetPivotTableUpdate: '" + GetSheetName(sh) + "'");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ApplicationOnSheetPivotTableBeforeDiscardChanges(object sh, PivotTable targetPivotTable, int valueChangeStart,
            int valueChangeEnd)
        {
            try
            {
                LogHelper.Trace("ApplicationOnSheetPivotTableBeforeDiscardChanges: '" + GetSheetName(sh) + "'");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ApplicationOnSheetPivotTableBeforeCommitChanges(object sh, PivotTable targetPivotTable, int valueChangeStart,
            int valueChangeEnd, ref bool cancel)
        {
            try
            {
                LogHelper.Trace("ApplicationOnSheetPivotTableBeforeCommitChanges: '" + GetSheetName(sh) + "'");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ApplicationOnSheetPivotTableBeforeAllocateChanges(object sh, PivotTable targetPivotTable, int valueChangeStart,
            int valueChangeEnd, ref bool cancel)
        {
            try
            {
                LogHelper.Trace("ApplicationOnSheetPivotTableBeforeAllocateChanges: '" + GetSheetName(sh) + "'");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ApplicationOnSheetPivotTableAfterValueChange(object sh, PivotTable targetPivotTable, Range targetRange)
        {
            try
            {
                LogHelper.Trace("ApplicationOnSheetPivotTableAfterValueChange: '" + GetSheetName(sh) + "'");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ApplicationOnSheetLensGalleryRenderComplete(object sh)
        {
            try
            {
                LogHelper.Trace("ApplicationOnSheetLensGalleryRenderComplete: '" + GetSheetName(sh) + "'");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ApplicationOnSheetFollowHyperlink(object sh, Hyperlink target)
        {
            try
            {
                LogHelper.Trace("ApplicationOnSheetFollowHyperlink: '" + GetSheetName(sh) + "'");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Sheet changes are the only sheet-level events that do more than log.
        /// </summary>
        private void ApplicationOnSheetChange(object sh, Range target)
        {
            try
            {
                LogHelper.Trace("ApplicationOnSheetChange: '" + GetSheetName(sh) + "'");

                // The changed range is handed to the autofit helper on every change event,
                // whatever the number of cells in target.
                _puServiceProvider.GetService<IAutoFitHelper>().TryAutoFit(target);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ApplicationOnSheetCalculate(object sh)
        {
            try
            {
                LogHelper.Trace("ApplicationOnSheetCalculate: '" + GetSheetName(sh) + "'");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ApplicationOnSheetBeforeRightClick(object sh, Range target, ref bool cancel)
        {
            try
            {
                LogHelper.Trace("ApplicationOnSheetBeforeRightClick: '" + GetSheetName(sh) + "'");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ApplicationOnSheetBeforeDoubleClick(object sh, Range target, ref bool cancel)
        {
            try
            {
                LogHelper.Trace("ApplicationOnSheetBeforeDoubleClick: '" + GetSheetName(sh) + "'");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ApplicationOnSheetBeforeDelete(object sh)
        {
            try
            {
                LogHelper.Information("ApplicationOnSheetBeforeDelete: '" + GetSheetName(sh) + "'");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// sh can be a Worksheet or a chart sheet; the object overload of
        /// SubscribeChartsToSelectEvent dispatches on its type.
        /// </summary>
        private void ApplicationOnSheetActivate(object sh)
        {
            try
            {
                LogHelper.Information("ApplicationOnSheetActivate: '" + GetSheetName(sh) + "'");

                SubscribeChartsToSelectEvent(sh);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ApplicationOnSheetDeactivate(object sh)
        {
            try
            {
                LogHelper.Information("ApplicationOnSheetDeactivate: '" + GetSheetName(sh) + "'");

                // Leaving a sheet closes contextual windows and unhooks that sheet's charts,
                // mirroring the hooking in ApplicationOnSheetActivate, so that chart hooks follow
                // the active sheet.
                RequestToCloseContextualWindows();

                UnsubscribeChartsToSelectEvent(sh);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Protected view window resizes are only logged, without a window name, as pvw is not
        /// read.
        /// </summary>
        private void ApplicationOnProtectedViewWindowResize(ProtectedViewWindow pvw)
        {
            try
            {
                LogHelper.Information("ApplicationOnProtectedViewWindowResize");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ApplicationOnAfterCalculate()
        {
            try
            {
                LogHelper.Trace("ApplicationOnAfterCalculate");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void Application_NewWorkbook(Workbook wb)
        {
            try
            {
                LogHelper.Information("Application_NewWorkbook: '" + GetWorkbookName(wb) + "'");

                // A new workbook is passed to the workbook manager so that feature usage can be
                // reported when it uses the default theme.
                _puServiceProvider.GetService<IWorkbookManager>().SendFeatureUsageIfDefaultTheme(wb);
                
                ComHelpers.ReleaseComObject(wb);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void Application_SheetSelectionChange(object sh, Range range)
        {
            try
            {
                LogHelper.Trace("Application_SheetSelectionChange: '" + GetSheetName(sh) + "'");

                // Every selection change updates the pointer for the new range and requests
                // calendar contextual ranges, before the one-time initialization check below.
                _puServiceProvider.GetService<IPointerHelper>().TryShowHide(false, range);
                _puServiceProvider.GetService<IRangesContextualWindowManager>().ShowContextualRanges(range, ContextualRangeType.Calendar);

                // After the first successful pass the method ends here. _isInitialized is set only
                // after SetInitializedIfNeeded returns, so if that call throws, the flag stays
                // false and the next selection change tries again.
                if (_isInitialized)
                {
                    return;
                }

                SetInitializedIfNeeded();
                _isInitialized = true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void Application_WorkbookOpen(Workbook wb)
        {
            try
            {
                LogHelper.Information("Application_WorkbookOpen: '" + GetWorkbookName(wb) + "'");

                // The full path picks the usage key: a legacy file format is recorded under
                // EXCEL.WORKBOOK.LEGACY.OPEN, any other format under EXCEL.WORKBOOK.OPEN, each
                // with the value 1.
                if (OfficeLegacyFilesHelper.IsLegacyFileFormat(wb.FullName))
                {
                    FeatureUsageHelper.Update("EXCEL.WORKBOOK.LEGACY.OPEN", 1);
                }
                else
                {
                    FeatureUsageHelper.Update("EXCEL.WORKBOOK.OPEN", 1);
                }

                _puServiceProvider.GetService<IPointerHelper>().TryShowHide(false);

                // ActiveSheet is typed object; if it is neither a Worksheet nor a Chart, the
                // switch in SubscribeChartsToSelectEvent matches no case and nothing is hooked.
                SubscribeChartsToSelectEvent(wb.ActiveSheet);

                ComHelpers.ReleaseComObject(wb);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ApplicationOnWorkbookActivate(Workbook wb)
        {
            try
            {
                LogHelper.Information("ApplicationOnWorkbookActivate: '" + GetWorkbookName(wb) + "'");

                // Switching workbooks hooks the charts of the sheet that is active in the workbook
                // being activated.
                SubscribeChartsToSelectEvent(wb.ActiveSheet);

                ComHelpers.ReleaseComObject(wb);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ApplicationOnWorkbookDeactivate(Workbook wb)
        {
            try
            {
                LogHelper.Information("ApplicationOnWorkbookDeactivate: '" + GetWorkbookName(wb) + "'");
                ComHelpers.ReleaseComObject(wb);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ProtectedViewWindowActivate(ProtectedViewWindow protectedViewWindow)
        {
            try
            {
                LogHelper.Information("ProtectedViewWindowActivate - Protected mode: true");
                // IsProtected is set before the ribbon is invalidated, so a ribbon refresh
                // triggered by the invalidation can already read the new value.
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = true;
                CustomUiUpdater.InvalidateRibbon();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ProtectedViewWindowBeforeClose(ProtectedViewWindow protectedViewWindow,
            XlProtectedViewCloseReason xlProtectedViewCloseReason, ref bool cancel)
        {
            try
            {
                LogHelper.Information("ProtectedViewWindowBeforeClose - Protected mode: false");
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = false;
                CustomUiUpdater.InvalidateRibbon();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ProtectedViewWindowBeforeEdit(ProtectedViewWindow protectedViewWindow, ref bool cancel)
        {
            try
            {
                LogHelper.Information("ProtectedViewWindowBeforeEdit");
                // Unlike the activate, close and deactivate handlers, this one sets IsProtected
                // without invalidating the ribbon.
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ProtectedViewWindowDeactivate(ProtectedViewWindow protectedViewWindow)
        {
            try
            {
                LogHelper.Information("ProtectedViewWindowDeactivate");
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = false;
                CustomUiUpdater.InvalidateRibbon();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Opening a protected view window only logs; IsProtected changes on activate, before edit,
        /// before close and on deactivate.
        /// </summary>
        private void ProtectedViewWindowOpen(ProtectedViewWindow protectedViewWindow)
        {
            try
            {
                LogHelper.Information("ProtectedViewWindowOpen");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ApplicationOnWorkbookBeforeClose(Workbook wb, ref bool cancel)
        {
            try
            {
                LogHelper.Information("ApplicationOnWorkbookBeforeClose: '" + GetWorkbookName(wb) + "'");

                // Contextual windows are closed and pointers hidden on all worksheets before the
                // workbook goes away.
                RequestToCloseContextualWindows();

                _puServiceProvider.GetService<IPointerHelper>().HideOnAllWorksheets();

                // This runs before the close, so Workbooks.Count still includes the closing
                // workbook; a count of 1 means it is the last open one, and OnLastFileClose runs.
                if (ConstantsExcel.Instance.Application.Workbooks.Count == 1)
                {
                    OnLastFileClose();
                }

                ComHelpers.ReleaseComObject(wb);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Any exception while reading Name yields an empty string, so the caller's log line is
        /// still written instead of failing the handler.
        /// </summary>
        private string GetWorkbookName(Workbook wb)
        {
            try
            {
                return wb.Name;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Counterpart of ActivateEvents; the provider is not kept by this class, so each call
        /// receives it from the caller.
        /// </summary>
        public void DeactivateEvents(IExcelApplicationProvider excelApplicationProvider)
        {
            UnsubscribeToExcelEvents(excelApplicationProvider);
        }

        public void ActivateEvents(IExcelApplicationProvider excelApplicationProvider)
        {
            SubscribeToExcelEvents(excelApplicationProvider);
        }

        /// <summary>
        /// Dispatches on the runtime type of a sheet object: a Worksheet has its embedded chart
        /// objects hooked, a chart sheet is hooked directly, and null or any other type matches no
        /// case and is ignored.
        /// </summary>
        private void SubscribeChartsToSelectEvent(object sh)
        {
            switch (sh)
            {
                case Worksheet activeWorksheet:
                    SubscribeChartsToSelectEvent(activeWorksheet);
                    break;
                case Chart ch:
                    SubscribeChartToSelectEvent(ch);
                    break;
            }
        }

        /// <summary>
        /// ChartObjects() returns an untyped collection; foreach casts each item to ChartObject and
        /// hooks its Chart. A worksheet with no charts loops zero times.
        /// </summary>
        private void SubscribeChartsToSelectEvent(Worksheet activeWorksheet)
        {
            foreach (ChartObject chartObject in activeWorksheet.ChartObjects())
            {
                SubscribeChartToSelectEvent(chartObject.Chart);
            }
        }

        /// <summary>
        /// Mirror of the subscribe dispatch: Worksheet charts are unhooked one by one, a chart
        /// sheet directly, and null or other types are ignored.
        /// </summary>
        private void UnsubscribeChartsToSelectEvent(object sh)
        {
            switch (sh)
            {
                case Worksheet activeWorksheet:
                    UnsubscribeChartsToSelectEvent(activeWorksheet);
                    break;
                case Chart ch:
                    UnsubscribeChartToSelectEvent(ch);
                    break;
            }
        }

        private void UnsubscribeChartsToSelectEvent(Worksheet activeWorksheet)
        {
            foreach (ChartObject chartObject in activeWorksheet.ChartObjects())
            {
                UnsubscribeChartToSelectEvent(chartObject.Chart);
            }
        }

        /// <summary>
        /// Chart select callback: the integer element id is converted to XlChartItem, and both
        /// extra arguments are passed through unchanged to the chart contextual window manager.
        /// </summary>
        private void ChartOnSelect(int elementId, int arg1, int arg2)
        {
            _puServiceProvider.GetService<IChartContextualWindowManager>().ChartSelected((XlChartItem)elementId, arg1, arg2);
        }

        /// <summary>
        /// Builds a label for logging: null gives a fixed marker text, Worksheet and Chart give
        /// their Name, and any other object gives a message with its runtime type's full name.
        /// </summary>
        private static string GetSheetName(object sh)
        {
            if (sh == null)
            {
                return "sh is null";
            }

            if (sh is Worksheet worksheet)
            {
                return worksheet.Name;
            }

            if (sh is Chart chart)
            {
                return chart.Name;
            }

            return "unknown sheet name, sh type = " + sh.GetType().FullName;
        }
    }
}
