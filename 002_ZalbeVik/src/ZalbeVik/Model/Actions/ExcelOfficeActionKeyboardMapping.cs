/*
 * Registers the Excel-specific keyboard and ribbon actions on top of the shared Office mapping and
 * supplies the Excel versions of its pane, help-link and command-search hooks. The constructor
 * resolves every service it needs from the service provider and keeps it in a field. The
 * registration override then ties each action id to a lambda or method group that reads those
 * fields only when the action runs. Most ids go through the premium registration path and three go
 * through the free-license path. The row-style id is registered directly as an action object, and
 * its style workbook is located and loaded while registration runs.
 */
using PowerUser.Model.Actions;
using PowerUser.Model.Actions.Keyboard;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.Dialog;
using PowerUser.Model.Library;
using PowerUser.Model.Library.Charts.Contextual;
using PowerUser.Model.License;
using PowerUser.Model.Office;
using PowerUser.Model.Services;
using PowerUser.Model.TaskPane;
using ZalbeVik.Model.Autofit;
using ZalbeVik.Model.Calendar;
using ZalbeVik.Model.COM;
using ZalbeVik.Model.ExcelCharts.Mekko;
using ZalbeVik.Model.ExcelCharts.Sankey;
using ZalbeVik.Model.ExcelCharts.Tornado;
using ZalbeVik.Model.ExcelCharts.Waterfall;
using ZalbeVik.Model.Format;
using ZalbeVik.Model.Inserter;
using ZalbeVik.Model.Pointer;
using ZalbeVik.Model.Select;
using ZalbeVik.Model.UserSettings;
using ZalbeVik.Properties;
using PuCommon.Model.Actions;
using PuCommon.Model.Notifications;

namespace ZalbeVik.Model.Actions
{
    /// <summary>
    /// Keeps the shared mapping's registration flow and adds Excel behaviour by overriding its
    /// hooks. The services it needs come from the IPuServiceProvider given to the constructor.
    /// </summary>
    internal class ExcelOfficeActionKeyboardMapping : OfficeActionKeyboardMapping
    {
        /// <summary>
        /// Each service field is assigned once in the constructor and then only read. The
        /// registration lambdas capture this, so they read these fields when an action fires, not
        /// when it is registered.
        /// </summary>
        private readonly IAutoFitHelper _autoFitHelper;
        private readonly ICalendarHelper _calendarHelper;
        private readonly IPuDialogService _dialogService;
        private readonly IMekkoManagerExcel _mekkoManagerExcel;
        private readonly INotificationManager _notificationManager;
        private readonly IPointerHelper _pointerHelper;
        private readonly IRowStylesManager _rowStylesManager;
        private readonly ISankeyManagerExcel _sankeyManagerExcel;
        private readonly ITornadoManagerExcel _tornadoManagerExcel;
        private readonly IUserSettingsManagerExcel _userSettingsManagerExcel;
        private readonly IWaterfallManagerExcel _waterfallManagerExcel;
        private readonly IWorkbookManager _workbookManager;
        private readonly IWorksheetHelper _worksheetHelper;

        /// <summary>
        /// The base receives an ExcelKeysProvider built from the registered
        /// IShortcutSettingsRegister, so Excel key bindings come from that register. The fields
        /// below are resolved after the base constructor has run.
        /// </summary>
        public ExcelOfficeActionKeyboardMapping(OfficeActionManager officeActionManager, ICustomUiControls customUiControls, ICustomUiUpdater customUiUpdater, IPuServiceProvider serviceProvider)
            : base(officeActionManager, customUiControls, customUiUpdater, serviceProvider, new ExcelKeysProvider(serviceProvider.GetService<IShortcutSettingsRegister>()))
        {
            _notificationManager = serviceProvider.GetService<INotificationManager>();
            _worksheetHelper = serviceProvider.GetService<IWorksheetHelper>();
            _workbookManager = serviceProvider.GetService<IWorkbookManager>();
            _pointerHelper = serviceProvider.GetService<IPointerHelper>();
            _autoFitHelper = serviceProvider.GetService<IAutoFitHelper>();
            _calendarHelper = serviceProvider.GetService<ICalendarHelper>();
            _mekkoManagerExcel = serviceProvider.GetService<IMekkoManagerExcel>();
            _sankeyManagerExcel = serviceProvider.GetService<ISankeyManagerExcel>();
            _waterfallManagerExcel = serviceProvider.GetService<IWaterfallManagerExcel>();
            _tornadoManagerExcel = serviceProvider.GetService<ITornadoManagerExcel>();
            _rowStylesManager = serviceProvider.GetService<IRowStylesManager>();
            _userSettingsManagerExcel = serviceProvider.GetService<IUserSettingsManagerExcel>();
            _dialogService = serviceProvider.GetService<IPuDialogService>();
        }

        /// <summary>
        /// Each call below adds one action id to actionRegister, except the row-style step, which
        /// adds one id and also reads or writes the style file on disk. Apart from that step, every
        /// handler is a deferred call, so registering costs almost nothing.
        /// </summary>
        protected override void RegisterApplicationSpecificShortcuts(IPuActionRegister actionRegister)
        {
            RegisterOpenExcelShortcuts(actionRegister);
            RegisterCopyChartDimensions(actionRegister);
            RegisterPasteChartDimensions(actionRegister);

            RegisterMekkoChart(actionRegister);
            RegisterSankeyChart(actionRegister);
            RegisterWaterfallChart(actionRegister);
            RegisterTornadoChart(actionRegister);

            RegisterSwapPositions(actionRegister);
            RegisterSwapFormat(actionRegister);
            RegisterTranspose(actionRegister);
            RegisterFlipVertically(actionRegister);
            RegisterFlipHorizontally(actionRegister);
            RegisterCenterAcrossSelection(actionRegister);
            RegisterMergedCellsManager(actionRegister);
            RegisterConcatenate(actionRegister);
            RegisterAddCharacter(actionRegister);
            RegisterRemoveCharacter(actionRegister);
            RegisterAddVerticalBorders(actionRegister);
            RegisterAddHorizontalBorders(actionRegister);
            RegisterAddAllBorders(actionRegister);
            RegisterSelectFillColor(actionRegister);
            RegisterSelectVisible(actionRegister);
            RegisterSelectUnderline(actionRegister);
            RegisterSelectBold(actionRegister);
            RegisterSelectItalic(actionRegister);
            RegisterSelectMergedCells(actionRegister);
            RegisterSelectTextColor(actionRegister);

            RegisterShowAllCells(actionRegister);
            RegisterCreateLinkedPicture(actionRegister);

            RegisterChangeAbsoluteRelative(actionRegister);
            RegisterCalculateSelection(actionRegister);
            RegisterOpenAdvancedFunction(actionRegister);
            RegisterEditDirectlyInCells(actionRegister);
            RegisterPasteExactFormula(actionRegister);

            RegisterDeleteEmptyCells(actionRegister);
            RegisterCleanFormulas(actionRegister);
            RegisterCopyPasteVisibleCells(actionRegister);
            RegisterUnPivotTable(actionRegister);

            RegisterPointerOnOff(actionRegister);
            RegisterAutoFitOnOff(actionRegister);
            RegisterCalendarOnOff(actionRegister);

            RegisterSendWorkbookByEmail(actionRegister);
            RegisterSaveWorkbook(actionRegister);
            RegisterRenameWorkbook(actionRegister);
            RegisterAddPassword(actionRegister);
            RegisterRemovePassword(actionRegister);

            RegisterChartSeriesTrendArrow(actionRegister);
            RegisterChangeChartSeriesTrendLabelToValue(actionRegister);
            RegisterChangeChartSeriesTrendLabelToPercent(actionRegister);
            RegisterChangeChartSeriesTrendLabelToCagr(actionRegister);
            RegisterChangeChartSeriesTrendArrowRange(actionRegister);
            RegisterRefreshChartSeriesTrendArrow(actionRegister);

            RegisterManageRowStyle(actionRegister);
            RegisterSelectRowStyle(actionRegister);
        }

        /// <summary>
        /// Registers the row-style picker from the library under row_style.select.library.
        /// </summary>
        private void RegisterSelectRowStyle(IPuActionRegister actionRegister)
        {
            // The picker gets the row-style manager, the Excel user settings, the ribbon updater,
            // notifications and dialogs. These are the same manager and settings that
            // RegisterManageRowStyle fills with loaded styles.
            RegisterPremiumAction(actionRegister, "row_style.select.library"
                , () => ExcelActions.SelectRowStyle(_rowStylesManager, _userSettingsManagerExcel, CustomUiUpdater, _notificationManager, _dialogService));
        }

        /// <summary>
        /// Registers row_style.change as a full action object instead of a lambda, then loads the
        /// style workbook that both row-style actions work on.
        /// </summary>
        private void RegisterManageRowStyle(IPuActionRegister actionRegister)
        {
            // The ICellFormatReplicator is resolved here, not held in a field. The help link is
            // looked up with the same id the action is registered under, so both stay in step.
            var action = new ManageRowStyleAction(_rowStylesManager
                                                    , ServiceProvider.GetService<ICellFormatReplicator>()
                                                    , LicenseManager.Instance
                                                    , _notificationManager
                                                    , GetSpecificHelpLink("row_style.change"));
            actionRegister.RegisterAction("row_style.change", action);

            // Chooses the style workbook. The path saved in the user settings wins if that file
            // exists; otherwise the default workbook in the Excel styles folder is used.
            var path = _userSettingsManagerExcel.RowStylesPath;
            // File.Exists returns false for a null or empty path. So an empty setting, as well as
            // a path whose file was moved or deleted, falls through to the default.
            if (!System.IO.File.Exists(path))
            {
                // Clearing the setting drops a path that no longer exists. The default path is not
                // written back, so the setting stays empty and the next start takes this branch
                // again.
                _userSettingsManagerExcel.RowStylesPath = string.Empty;
                // For example, with the saved path pointing at a deleted file, the setting is
                // emptied and path becomes "Excel styles.xlsx" inside ExcelStylesFolderPath.
                path = System.IO.Path.Combine(((ILibraryFolders)OfficeGlobals.Instance).ExcelStylesFolderPath, "Excel styles.xlsx");
                if (!System.IO.File.Exists(path))
                {
                    // The default file is written from the embedded Excel_styles resource only if
                    // it is absent. An existing default file, with any edits made to it, is never
                    // overwritten.
                    System.IO.File.WriteAllBytes(path, Resources.Excel_styles);
                }
            }
            // Loads whichever path was chosen above: the user's file if it exists, otherwise the
            // default one.
            _rowStylesManager.LoadRowStyles(path);
        }

        /// <summary>
        /// The three label ids share one ExcelActions method and differ only in the
        /// ChartSeriesTrendLabelType they pass: Value here, then Percent and Cagr.
        /// </summary>
        private void RegisterChangeChartSeriesTrendLabelToValue(IPuActionRegister actionRegister)
        {
            // ServiceProvider is handed over whole, so the action resolves its own services each
            // time it runs.
            RegisterPremiumAction(actionRegister, "chart.series.trend.label.value", () => ExcelActions.ChangeChartSeriesTrendArrowLabel(ChartSeriesTrendLabelType.Value, ServiceProvider));
        }

        private void RegisterChangeChartSeriesTrendLabelToPercent(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "chart.series.trend.label.percent", () => ExcelActions.ChangeChartSeriesTrendArrowLabel(ChartSeriesTrendLabelType.Percent, ServiceProvider));
        }

        private void RegisterChangeChartSeriesTrendLabelToCagr(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "chart.series.trend.label.cagr", () => ExcelActions.ChangeChartSeriesTrendArrowLabel(ChartSeriesTrendLabelType.Cagr, ServiceProvider));
        }

        /// <summary>
        /// Adds a trend arrow to a chart series. The label, range and refresh ids below all act on
        /// such arrows through ExcelActions, each with the ServiceProvider.
        /// </summary>
        private void RegisterChartSeriesTrendArrow(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "chart.series.trend.add", () => ExcelActions.AddChartSeriesTrendArrow(ServiceProvider));
        }

        private void RegisterChangeChartSeriesTrendArrowRange(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "chart.series.trend.range", () => ExcelActions.ChangeChartSeriesTrendArrowRange(ServiceProvider));
        }

        private void RegisterRefreshChartSeriesTrendArrow(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "chart.series.trend.refresh", () => ExcelActions.RefreshChartSeriesTrendArrow(ServiceProvider));
        }

        /// <summary>
        /// The password ids call static ExcelActions methods and pass only the notification
        /// manager.
        /// </summary>
        private void RegisterAddPassword(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "workbook.password.add", () => ExcelActions.AddPassword(_notificationManager));
        }

        private void RegisterRemovePassword(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "workbook.password.remove", () => ExcelActions.RemovePassword(_notificationManager));
        }

        private void RegisterRenameWorkbook(IPuActionRegister actionRegister)
        {
            // Renaming goes straight to the workbook manager, with no ExcelActions wrapper.
            RegisterPremiumAction(actionRegister, "workbook.rename", () => _workbookManager.RenameWorkbook());
        }

        private void RegisterSaveWorkbook(IPuActionRegister actionRegister)
        {
            // SaveWorkbook is passed as a method group, so its signature must match the delegate
            // that RegisterPremiumAction expects.
            RegisterPremiumAction(actionRegister, "workbook.save", ExcelActions.SaveWorkbook);
        }

        private void RegisterSendWorkbookByEmail(IPuActionRegister actionRegister)
        {
            // Uses the free-license registration instead of the premium one. Only three ids in
            // this class do so: workbook.send, formulas.advanced.help and help.shortcuts.
            RegisterFreeLicenseAction(actionRegister, "workbook.send", () => ExcelActions.SendAsAttachment(_workbookManager));
        }

        /// <summary>
        /// The three on/off settings share one pattern. ToggleControl gets the ribbon button id and
        /// a callback, and that callback receives the mustOpen flag from ToggleControl.
        /// </summary>
        private void RegisterPointerOnOff(IPuActionRegister actionRegister)
        {
            // The pointer flag is forwarded through ExcelActions together with the pointer helper.
            RegisterPremiumAction(actionRegister, "settings.pointer", () => ToggleControl("btnPointerOnOff", mustOpen => ExcelActions.TogglePointerVisibility(mustOpen, _pointerHelper)));
        }

        private void RegisterAutoFitOnOff(IPuActionRegister actionRegister)
        {
            // The auto-fit flag goes through ExcelActions to the auto-fit helper.
            RegisterPremiumAction(actionRegister, "settings.auto_fit", () => ToggleControl("btnAutoFitOnOff", mustOpen => ExcelActions.ToggleAutoFitActivation(mustOpen, _autoFitHelper)));
        }

        private void RegisterCalendarOnOff(IPuActionRegister actionRegister)
        {
            // The calendar flag goes straight to the calendar helper, with no ExcelActions
            // wrapper.
            RegisterPremiumAction(actionRegister, "settings.calendar", () => ToggleControl("btnCalendarOnOff", mustOpen => _calendarHelper.ToggleCalendarActivation(mustOpen)));
        }

        /// <summary>
        /// The data and formula ids below mostly call single methods on the worksheet helper or the
        /// workbook manager, with no extra arguments.
        /// </summary>
        private void RegisterCopyPasteVisibleCells(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "data.copy.visible", () => _worksheetHelper.CopyPasteVisibleCells());
        }

        private void RegisterUnPivotTable(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "data.unpivot", () => _worksheetHelper.UnPivotTable());
        }

        private void RegisterDeleteEmptyCells(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.delete.empty", () => _worksheetHelper.DeleteEmptyCells());
        }

        private void RegisterCleanFormulas(IPuActionRegister actionRegister)
        {
            // Formula cleaning is a workbook-manager call, while the other formula tools here go
            // through the worksheet helper.
            RegisterPremiumAction(actionRegister, "formulas.clean", () => _workbookManager.CleanFormulas());
        }

        private void RegisterChangeAbsoluteRelative(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "formulas.absolute_relative.open", () => _worksheetHelper.ChangeAbsoluteRelative());
        }

        private void RegisterCalculateSelection(IPuActionRegister actionRegister)
        {
            // Calculating the selection goes through ExcelActions, which receives the worksheet
            // helper.
            RegisterPremiumAction(actionRegister, "formulas.selection.calculate", () => ExcelActions.CalculateSelection(_worksheetHelper));
        }

        private void RegisterOpenAdvancedFunction(IPuActionRegister actionRegister)
        {
            // Registered as a method group on the free-license path, like help.shortcuts.
            RegisterFreeLicenseAction(actionRegister, "formulas.advanced.help", ExcelActions.OpenAdvancedFunctions);
        }

        private void RegisterEditDirectlyInCells(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "formulas.edition_mode.switch", () => _workbookManager.ToggleEditDirectlyInCells());
        }

        private void RegisterPasteExactFormula(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "formulas.copy.exact", () => _worksheetHelper.PasteExactFormula());
        }

        private void RegisterShowAllCells(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.show.all", () => _worksheetHelper.ShowAllCells());
        }

        private void RegisterCreateLinkedPicture(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.linked_picture.add", () => _worksheetHelper.CreateLinkedPicture());
        }

        /// <summary>
        /// All seven cells.select ids call the same _worksheetHelper.Select and differ only in the
        /// SelectType value. A new select criterion needs only a new enum value and another
        /// registration like these.
        /// </summary>
        private void RegisterSelectFillColor(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.select.same_fill_color", () => _worksheetHelper.Select(SelectType.FillColor));
        }

        private void RegisterSelectVisible(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.select.visible", () => _worksheetHelper.Select(SelectType.Visible));
        }

        private void RegisterSelectUnderline(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.select.underlined", () => _worksheetHelper.Select(SelectType.Underline));
        }

        private void RegisterSelectBold(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.select.bold", () => _worksheetHelper.Select(SelectType.Bold));
        }

        private void RegisterSelectItalic(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.select.italic", () => _worksheetHelper.Select(SelectType.Italic));
        }

        private void RegisterSelectMergedCells(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.select.merged", () => _worksheetHelper.Select(SelectType.MergedCells));
        }

        private void RegisterSelectTextColor(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.select.same_text_color", () => _worksheetHelper.Select(SelectType.TextColor));
        }

        /// <summary>
        /// The three border ids each call their own worksheet-helper method: vertical, horizontal
        /// and all.
        /// </summary>
        private void RegisterAddVerticalBorders(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.border.vertical.add", () => _worksheetHelper.VerticalBorders());
        }

        private void RegisterAddHorizontalBorders(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.border.horizontal.remove", () => _worksheetHelper.HorizontalBorders());
        }

        private void RegisterAddAllBorders(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.border.all.add", () => _worksheetHelper.AllBorders());
        }

        /// <summary>
        /// Adding and removing characters in cell text are separate worksheet-helper calls under
        /// cells.text.add and cells.text.remove.
        /// </summary>
        private void RegisterAddCharacter(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.text.add", () => _worksheetHelper.AddCharacter());
        }

        private void RegisterRemoveCharacter(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.text.remove", () => _worksheetHelper.RemoveCharacter());
        }

        private void RegisterCenterAcrossSelection(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.center", () => _worksheetHelper.CenterAcrossSelection());
        }

        private void RegisterMergedCellsManager(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.merge.open", () => _worksheetHelper.MergedCellsManager());
        }

        private void RegisterConcatenate(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.concatenate", () => _worksheetHelper.Concatenate());
        }

        /// <summary>
        /// Flipping rows and flipping columns are separate worksheet-helper methods, registered
        /// under cells.flip.rows and cells.flip.columns.
        /// </summary>
        private void RegisterFlipVertically(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.flip.rows", () => _worksheetHelper.FlipVertically());
        }

        private void RegisterFlipHorizontally(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.flip.columns", () => _worksheetHelper.FlipHorizontally());
        }

        private void RegisterTranspose(IPuActionRegister actionRegister)
        {
            // Unlike the other cell operations, transposing goes through ExcelActions and also
            // receives the notification manager.
            RegisterPremiumAction(actionRegister, "cells.transpose", () => ExcelActions.Transpose(_notificationManager, _worksheetHelper));
        }

        private void RegisterSwapFormat(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.swap.format", () => _worksheetHelper.SwapFormat());
        }

        private void RegisterSwapPositions(IPuActionRegister actionRegister)
        {
            // Registered under an objects id, not a cells id, although it also calls the worksheet
            // helper.
            RegisterPremiumAction(actionRegister, "objects.swap", () => _worksheetHelper.SwapPositions());
        }

        private void RegisterOpenExcelShortcuts(IPuActionRegister actionRegister)
        {
            // Opens the Excel shortcut help through a method group on the free-license path.
            RegisterFreeLicenseAction(actionRegister, "help.shortcuts", ExcelActions.OpenShortCuts);
        }

        /// <summary>
        /// Copying and applying a chart size are two separate ids. Both call the workbook manager
        /// and are registered one after the other in the override above.
        /// </summary>
        private void RegisterCopyChartDimensions(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "chart.size.copy", () => _workbookManager.CopyChartDimensions());
        }

        private void RegisterPasteChartDimensions(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "chart.size.apply", () => _workbookManager.PasteChartDimensions());
        }

        /// <summary>
        /// Each custom chart id calls CreateChart on its own Excel chart manager: Mekko, Sankey,
        /// Waterfall and Tornado.
        /// </summary>
        private void RegisterMekkoChart(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "chart.mekko.add", () => _mekkoManagerExcel.CreateChart());
        }

        private void RegisterSankeyChart(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "chart.sankey.add", () => _sankeyManagerExcel.CreateChart());
        }

        private void RegisterWaterfallChart(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "chart.waterfall.add", () => _waterfallManagerExcel.CreateChart());
        }

        private void RegisterTornadoChart(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "chart.tornado.add", () => _tornadoManagerExcel.CreateChart());
        }

        /// <summary>
        /// The default library pane uses the help link stored under library.maps.open.
        /// </summary>
        protected override string GetDefaultLibraryPaneHelpLink()
        {
            return GetSpecificHelpLink("library.maps.open");
        }

        /// <summary>
        /// Every help-link lookup in this class goes through ExcelHelpLinksHelper, including the
        /// link given to ManageRowStyleAction.
        /// </summary>
        protected override string GetSpecificHelpLink(string actionId)
        {
            return ExcelHelpLinksHelper.GetHelpLink(actionId);
        }

        /// <summary>
        /// Looks up the inserter service on each call, so the pane opened is whatever
        /// DefaultLibrary holds at that moment.
        /// </summary>
        protected override void ToggleDefaultLibraryPane(bool mustOpen)
        {
            ToggleLibraryPane(mustOpen, ServiceProvider.GetService<IExcelInserterService>().OfficeInserter.DefaultLibrary);
        }

        /// <summary>
        /// Every library pane toggle in this class ends here and is handed to ExcelActions with the
        /// service provider.
        /// </summary>
        protected override void ToggleLibraryPane(bool mustOpen, LibraryType libraryType)
        {
            ExcelActions.ToggleLibraryPane(mustOpen, libraryType, ServiceProvider);
        }

        /// <summary>
        /// Templates reuse the general library toggle with LibraryType.Templates, not a separate
        /// pane path.
        /// </summary>
        protected override void ToggleLibraryTemplatesPane(bool mustOpen)
        {
            ToggleLibraryPane(mustOpen, LibraryType.Templates);
        }

        /// <summary>
        /// The tab explorer is shown or hidden through the task pane manager, which is resolved on
        /// each call.
        /// </summary>
        protected override void ToggleTabExplorer(bool mustOpen)
        {
            ServiceProvider.GetService<ITaskPaneManagerService>().ToggleTaskPaneVisibility(TaskPaneEnum.TabExplorer, mustOpen);
        }

        /// <summary>
        /// Returns a new command-center action on each call. It is built from this mapping's ribbon
        /// controls, updater, service provider and action manager.
        /// </summary>
        protected override IPuAction GetFindCommandsAction()
        {
            return new OpenExcelCommandCenterAction(CustomUiControls, CustomUiUpdater, ServiceProvider, OfficeActionManager);
        }
    }
}
