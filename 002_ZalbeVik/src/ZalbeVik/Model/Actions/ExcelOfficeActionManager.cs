/*
 * Dispatches Excel ribbon callbacks to feature helpers. Gallery, button and toggle clicks are
 * mapped by control id to worksheet, workbook, chart, icon-style and library-pane operations,
 * while GetEnabled and GetVisible answer ribbon state queries from application state and license
 * validity. Helpers are resolved once in the constructor and kept in read-only fields. The gallery
 * and button handlers follow one order: look up the control, strip a FREE_VERSION_ prefix for
 * controls flagged free-version-specific, let the base manager try the click, then run the
 * control's own delegate (buttons only) or fall to the switch, where an unknown id throws. Both of
 * those handlers catch every exception and report it as an error notification.
 */
using System;
using System.ComponentModel;
using PowerUser.Model.Actions;
using PowerUser.Model.CustomUI;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.FileTemplates;
using PowerUser.Model.Library;
using PowerUser.Model.Library.Icons;
using PowerUser.Model.Office;
using PowerUser.Model.Services;
using PowerUser.Model.SharedLibraries;
using PowerUser.Model.SharedLibraries.Services;
using ZalbeVik.Model.Autofit;
using ZalbeVik.Model.Calendar;
using ZalbeVik.Model.COM;
using ZalbeVik.Model.ExcelCharts.Mekko;
using ZalbeVik.Model.ExcelCharts.Sankey;
using ZalbeVik.Model.ExcelCharts.Tornado;
using ZalbeVik.Model.ExcelCharts.Waterfall;
using ZalbeVik.Model.Library.Icons;
using ZalbeVik.Model.Pointer;
using ZalbeVik.Model.Select;
using PuCommon.Model.Notifications;
using ElroFen.Properties;
using LicenseManager = PowerUser.Model.License.LicenseManager;

namespace ZalbeVik.Model.Actions
{
    /// <summary>
    /// Excel specific Actions Manager
    /// </summary>
    internal class ExcelOfficeActionManager : OfficeActionManager
    {
        /// <summary>
        /// The pointer helper.
        /// </summary>
        private readonly IPointerHelper _pointerHelper;

        /// <summary>
        /// The autofit helper.
        /// </summary>
        private readonly IAutoFitHelper _autoFitHelper;

        /// <summary>
        /// The calendar helper.
        /// </summary>
        private readonly ICalendarHelper _calendarHelper;

        /// <summary>
        /// The _worksheet helper.
        /// </summary>
        private readonly IWorksheetHelper _worksheetHelper;

        /// <summary>
        /// The workbook manager.
        /// </summary>
        private readonly IWorkbookManager _workbookManager;

        /// <summary>
        /// The _mekko manager excel.
        /// </summary>
        private readonly IMekkoManagerExcel _mekkoManagerExcel;

        /// <summary>
        /// The _sankey manager excel.
        /// </summary>
        private readonly ISankeyManagerExcel _sankeyManagerExcel;

        /// <summary>
        /// The _waterfall excel.
        /// </summary>
        private readonly IWaterfallManagerExcel _waterfallManagerExcel;

        /// <summary>
        /// The _tornado manager excel.
        /// </summary>
        private readonly ITornadoManagerExcel _tornadoManagerExcel;

        /// <summary>
        /// The custom ui controls.
        /// </summary>
        private readonly ICustomUiControls _customUiControls;

        /// <summary>
        /// Read only by GetVisible, to decide whether the Excel templates button appears; it is
        /// passed in directly rather than resolved from the service provider like the helpers
        /// below.
        /// </summary>
        private readonly ISharedLibrariesService _sharedLibrariesService;

        /// <summary>
        /// Initializes a new instance of the <see cref="ExcelOfficeActionManager"/> class.
        /// </summary>
        /// <param name="serviceProvider">
        /// The service contrainer.
        /// </param>
        /// <param name="fileTemplatesManager">
        /// The file templates manager.
        /// </param>
        /// <param name="customUiControls">
        /// The custom ui container.
        /// </param>
        /// <param name="customUiUpdater">The custom Ui updater.</param>
        public ExcelOfficeActionManager(
            IPuServiceProvider serviceProvider,
            IFileTemplatesManager fileTemplatesManager,
            ICustomUiControls customUiControls,
            ICustomUiUpdater customUiUpdater,
            ISharedLibrariesService sharedLibrariesService)
            : base(serviceProvider, fileTemplatesManager, customUiUpdater)
        {
            // The controls registry and shared-libraries service arrive as arguments, and each
            // other helper is resolved from the service provider once here, so later clicks reuse
            // the references held in these fields for the lifetime of this manager.
            _customUiControls = customUiControls;
            _sharedLibrariesService = sharedLibrariesService;
            _pointerHelper = serviceProvider.GetService<IPointerHelper>();
            _autoFitHelper = serviceProvider.GetService<IAutoFitHelper>();
            _calendarHelper = serviceProvider.GetService<ICalendarHelper>();
            _worksheetHelper = serviceProvider.GetService<IWorksheetHelper>();
            _workbookManager = serviceProvider.GetService<IWorkbookManager>();
            _mekkoManagerExcel = serviceProvider.GetService<IMekkoManagerExcel>();
            _sankeyManagerExcel = serviceProvider.GetService<ISankeyManagerExcel>();
            _waterfallManagerExcel = serviceProvider.GetService<IWaterfallManagerExcel>();
            _tornadoManagerExcel = serviceProvider.GetService<ITornadoManagerExcel>();
            // Registration runs last, after every field is assigned, so the mapping that is handed
            // this instance never sees an unassigned helper field.
            RegisterKeyboardShortcuts(serviceProvider.GetService<IPuActionRegister>());
        }

        /// <summary>
        /// Registers the keyboard shortcuts.
        /// </summary>
        /// <param name="shortcutsRegister">The action register.</param>
        private void RegisterKeyboardShortcuts(IPuActionRegister shortcutsRegister)
        {
            // The first mapping is bound to this manager, the controls registry and the UI
            // updater, and writes its shortcuts into the given action register; the second is
            // built from the service provider alone and registers without being handed the
            // register.
            var containers = new ExcelOfficeActionKeyboardMapping(
                this,
                _customUiControls,
                CustomUiUpdater,
                ServiceProvider);
            containers.RegisterKeyboardShortcuts(shortcutsRegister);
            var msoContainer = new ExcelMsoActionKeyboardMapping(ServiceProvider);
            msoContainer.RegisterKeyboardShortcuts();
        }

        /// <summary>
        /// This method should be overloaded in your Action Manager if you have controls which doesn't boolean results like onToggle and OnDialogBoxLauncher
        /// This method is responsible to handle all gallery controls.
        /// Use this method to handle like this:
        /// switch(controlId)
        /// {
        ///     case "btnBoldCells":
        ///         RangeHelper.ToogleBold();
        ///         break;
        ///     ... other buttons
        /// }
        /// </summary>
        /// <param name="controlId">
        /// The control id.
        /// </param>
        /// <param name="selectedIndex">
        /// The selected index (start at 0) of the gallery
        /// </param>
        public override void OnGalleryButtonClicked(string controlId, int selectedIndex)
        {
            try
            {
                ControlBase controlBase = _customUiControls.GetCustomUiControl(controlId);
                // The control is looked up by the id exactly as received, prefix included, and
                // stripping happens only when that control is flagged free-version-specific:
                // FREE_VERSION_menuRowStyles (26 characters) becomes Substring(13, 13), which is
                // menuRowStyles. A prefixed id whose control is not flagged keeps its prefix and,
                // unless the base handler takes it, reaches the default case.
                if (controlId.StartsWith("FREE_VERSION_") && controlBase.IsFreeVersionSpecific)
                {
                    // Recall function with "standard" button control id
                    // eg. FREE_VERSION_btnInsertFlags => btnInsertFlags
                    controlId = controlId.Substring(
                        "FREE_VERSION_".Length,
                        controlId.Length - "FREE_VERSION_".Length);
                }

                // The base manager gets first say; when it reports the click handled, no
                // Excel-specific action runs. Unlike OnButtonClickBase, this call is not given the
                // control id.
                if (OnGalleryButtonClickBase())
                {
                    return;
                }

                // Built before the switch for every id, including menuRowStyles, which does not
                // use it; it wraps the worksheet helper resolved from the service provider at this
                // moment rather than the cached field.
                var shapeIconsManager = new ShapeIconsManager(ServiceProvider.GetService<IWorksheetHelper>());
                // The group, shape and free-form context menus each expose seven style items, and
                // the same item number in any of the three menus applies the same ShapeIconStyle,
                // so ITEM_3 from any menu applies FillAndOutlineBackground.
                switch (controlId)
                {
                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_1":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_1":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_1":
                        shapeIconsManager.UpdateStyle(ShapeIconStyle.FillBackgroundNoOutline);
                        break;
                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_2":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_2":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_2":
                        shapeIconsManager.UpdateStyle(ShapeIconStyle.NoFillOutlineBackground);
                        break;
                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_3":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_3":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_3":
                        shapeIconsManager.UpdateStyle(ShapeIconStyle.FillAndOutlineBackground);
                        break;
                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_4":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_4":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_4":
                        shapeIconsManager.UpdateStyle(ShapeIconStyle.FillNoOutlineOrBackground);
                        break;
                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_5":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_5":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_5":
                        shapeIconsManager.UpdateStyle(ShapeIconStyle.FillOutlineNoBackground);
                        break;
                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_6":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_6":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_6":
                        shapeIconsManager.UpdateStyle(ShapeIconStyle.FilledOutlineBlackOrWhite);
                        break;
                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_7":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_7":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_7":
                        shapeIconsManager.UpdateStyle(ShapeIconStyle.SingleColor);
                        break;
                    // The row-style gallery hands its zero-based selected index to the control's
                    // own action; ManageRowStyleAction takes such an argument and converts it with
                    // Convert.ToInt32. If the control does not implement IControlAction, the cast
                    // throws InvalidCastException, which the catch below reports.
                    case "menuRowStyles":
                        ((IControlAction)controlBase).PuAction.Execute(selectedIndex);
                        break;
                    default:
                        // Any id left unmatched, including a prefixed id that was not stripped,
                        // ends here; the exception is caught below and shown as an error
                        // notification instead of propagating to the caller.
                        throw new InvalidEnumArgumentException(string.Format(Translations.THIS_BUTTON_IS_NOT_KNOWN_COLON_X, controlId));
                }
            }
            catch (Exception exception)
            {
                // Failures anywhere in this handler, from the control lookup to the style update,
                // become an error notification through a manager resolved at this point.
                ServiceProvider.GetService<INotificationManager>().AddErrorNotification(exception, true);
            }
        }

        /// <summary>
        /// This method is fired when a button is clicked.
        /// Use this method to handle like this:
        /// switch(controlId)
        /// {
        ///     case "btnBoldCells":
        ///         RangeHelper.ToogleBold();
        ///         break;
        ///     ... other buttons
        /// }
        /// </summary>
        /// <param name="controlId">
        /// The control Id.
        /// </param>
        public override void OnButtonClick(string controlId)
        {
            // Resolved before the try so the catch can report through it; it is also handed to the
            // transpose and password actions.
            INotificationManager notificationManager = ServiceProvider.GetService<INotificationManager>();
            try
            {
                ControlBase controlBase = _customUiControls.GetCustomUiControl(controlId);

                // Same prefix handling as in OnGalleryButtonClicked, applied before the base
                // handler, the control delegate and the switch see the id.
                if (controlId.StartsWith("FREE_VERSION_") && controlBase.IsFreeVersionSpecific)
                {
                    // Recall function with "standard" button control id
                    // eg. FREE_VERSION_btnInsertFlags => btnInsertFlags
                    controlId = controlId.Substring(
                        "FREE_VERSION_".Length,
                        controlId.Length - "FREE_VERSION_".Length);
                }

                // The base manager receives the already-stripped id; a true result means the click
                // is complete.
                if (OnButtonClickBase(controlId))
                {
                    return;
                }

                // A delegate attached to the control takes priority over the switch, so an id that
                // has one never reaches the cases below.
                if (controlBase.ExecuteAction != null)
                {
                    controlBase.ExecuteAction?.Invoke();
                    return;
                }

                // Several ids share one case: each btnDefault... id runs the same operation as a
                // specific button, so btnDefaultCharts creates a Mekko chart and btnDefaultSelect
                // selects by fill color.
                switch (controlId)
                {
                    case "btnExcelShortcuts":
                        ExcelActions.OpenShortCuts();
                        break;
                    case "btnInsertExcelTemplates":
                        // Every library button here passes true with a different LibraryType; only
                        // the toggle handler passes a pressed state that can be false.
                        ExcelActions.ToggleLibraryPane(true, LibraryType.Templates, ServiceProvider);
                        break;
                    case "btnInsertIcons":
                        ExcelActions.ToggleLibraryPane(true, LibraryType.Icons, ServiceProvider);
                        break;
                    case "btnInsertPictures":
                        ExcelActions.ToggleLibraryPane(true, LibraryType.Pictures, ServiceProvider);
                        break;
                    case "btnInsertCharts":
                        ExcelActions.ToggleLibraryPane(true, LibraryType.Charts, ServiceProvider);
                        break;
                    case "btnInsertMaps":
                        ExcelActions.ToggleLibraryPane(true, LibraryType.Maps, ServiceProvider);
                        break;
                    case "btnCopyChartDimensionsExcel":
                        _workbookManager.CopyChartDimensions();
                        break;
                    case "btnPasteChartDimensionsExcel":
                        _workbookManager.PasteChartDimensions();
                        break;
                    case "btnDefaultCharts":
                    case "btnCreateMekkoChart":
                        _mekkoManagerExcel.CreateChart();
                        break;
                    case "btnCreateSankeyChart":
                        _sankeyManagerExcel.CreateChart();
                        break;
                    // These two cases still dispatch when their ids arrive, although GetVisible
                    // always returns false for both buttons.
                    case "btnCreateWaterfallChart":
                        _waterfallManagerExcel.CreateChart();
                        break;
                    case "btnCreateTornadoChart":
                        _tornadoManagerExcel.CreateChart();
                        break;
                    case "btnDefaultSwap":
                        _worksheetHelper.SwapPositions();
                        break;
                    case "btnSwapFormat":
                        _worksheetHelper.SwapFormat();
                        break;
                    case "btnTranspose":
                        ExcelActions.Transpose(notificationManager, _worksheetHelper);
                        break;
                    case "btnFlipVertically":
                    case "btnDefaultFlip":
                        _worksheetHelper.FlipVertically();
                        break;
                    case "btnFlipHorizontally":
                        _worksheetHelper.FlipHorizontally();
                        break;
                    case "btnCenterAcrossSelection":
                        _worksheetHelper.CenterAcrossSelection();
                        break;
                    case "btnMergedCellsManager":
                        _worksheetHelper.MergedCellsManager();
                        break;
                    case "btnConcatenate":
                        _worksheetHelper.Concatenate();
                        break;
                    case "btnCharactersAdd":
                    case "btnDefaultCharacters":
                        _worksheetHelper.AddCharacter();
                        break;
                    case "btnCharactersRemove":
                        _worksheetHelper.RemoveCharacter();
                        break;
                    case "btnDefaultCase":
                    case "btnCaseSentence":
                        _worksheetHelper.SentenceCase();
                        break;
                    case "btnCaseLower":
                        _worksheetHelper.LowerCase();
                        break;
                    case "btnCaseUpper":
                        _worksheetHelper.UpperCase();
                        break;
                    case "btnCaseProper":
                        _worksheetHelper.ProperCase();
                        break;
                    case "btnToggleCase":
                        _worksheetHelper.ToggleCase();
                        break;
                    case "btnDefaultFormatNumbers":
                    case "btnFormatAsNumbers":
                        // The number formats take a currency flag: the plain buttons pass false,
                        // and the currency buttons further down call the same four methods with
                        // true.
                        _workbookManager.FormatAsNumbers(false);
                        break;
                    case "btnFormatAsThousands":
                        _workbookManager.FormatAsThousands(false);
                        break;
                    case "btnFormatAsMillions":
                        _workbookManager.FormatAsMillions(false);
                        break;
                    case "btnFormatAsBillions":
                        _workbookManager.FormatAsBillions(false);
                        break;
                    case "btnFormatAsPercentagePoints":
                        _workbookManager.FormatAsPercentagePoints();
                        break;
                    case "btnFormatAsPercentageBasePoints":
                        _workbookManager.FormatAsPercentageBasePoints();
                        break;
                    case "btnFormatCurrency":
                    case "btnDefaultFormatCurrency":
                        _workbookManager.FormatAsNumbers(true);
                        break;
                    case "btnFormatCurrencyAsThousands":
                        _workbookManager.FormatAsThousands(true);
                        break;
                    case "btnFormatCurrencyAsMillions":
                        _workbookManager.FormatAsMillions(true);
                        break;
                    case "btnFormatCurrencyAsBillions":
                        _workbookManager.FormatAsBillions(true);
                        break;
                    // The numeric date formats are assembled from the current thread culture's
                    // date separator, so with '/' this case yields yyyy/mm/dd and with '.' the
                    // next case yields dd.mm.yyyy; the long date format below uses fixed commas
                    // and spaces instead.
                    case "btnFormatDateAsYyyyMmDd":
                    case "btnDefaultFormatDate":
                        _worksheetHelper.FormatDate("yyyy" + System.Globalization.DateTimeFormatInfo.CurrentInfo.DateSeparator + "mm" + System.Globalization.DateTimeFormatInfo.CurrentInfo.DateSeparator + "dd");
                        break;
                    case "btnFormatDateAsDdMmYyyy":
                        _worksheetHelper.FormatDate("dd" + System.Globalization.DateTimeFormatInfo.CurrentInfo.DateSeparator + "mm" + System.Globalization.DateTimeFormatInfo.CurrentInfo.DateSeparator + "yyyy");
                        break;
                    case "btnFormatDateAsMmDdYyyy":
                        _worksheetHelper.FormatDate("mm" + System.Globalization.DateTimeFormatInfo.CurrentInfo.DateSeparator + "dd" + System.Globalization.DateTimeFormatInfo.CurrentInfo.DateSeparator + "yyyy");
                        break;
                    case "btnFormatDateAsLongDate":
                        _worksheetHelper.FormatDate("dddd, mmmm dd, yyyy");
                        break;
                    case "btnVerticalBorders":
                        _worksheetHelper.VerticalBorders();
                        break;
                    case "btnHorizontalBorders":
                        _worksheetHelper.HorizontalBorders();
                        break;
                    case "btnAllBorders":
                        _worksheetHelper.AllBorders();
                        break;
                    case "btnDefaultSelect":
                    case "btnSelectFillColor":
                        _worksheetHelper.Select(SelectType.FillColor);
                        break;
                    case "btnSelectTextColor":
                        _worksheetHelper.Select(SelectType.TextColor);
                        break;
                    case "btnSelectBold":
                        _worksheetHelper.Select(SelectType.Bold);
                        break;
                    case "btnSelectItalic":
                        _worksheetHelper.Select(SelectType.Italic);
                        break;
                    case "btnSelectUnderline":
                        _worksheetHelper.Select(SelectType.Underline);
                        break;
                    case "btnSelectVisible":
                        _worksheetHelper.Select(SelectType.Visible);
                        break;
                    case "btnSelectMergedCells":
                        _worksheetHelper.Select(SelectType.MergedCells);
                        break;
                    case "btnShowAllCells":
                        _worksheetHelper.ShowAllCells();
                        break;
                    case "btnCreateLinkedPicture":
                        _worksheetHelper.CreateLinkedPicture();
                        break;
                    case "btnDeleteEmptyCells":
                        _worksheetHelper.DeleteEmptyCells();
                        break;
                    case "btnCleanFormulas":
                        _workbookManager.CleanFormulas();
                        break;
                    case "btnCopyPasteVisibleCells":
                        _worksheetHelper.CopyPasteVisibleCells();
                        break;
                    case "btnUnpivotTable":
                        _worksheetHelper.UnPivotTable();
                        break;
                    case "btnChangeAbsoluteRelative":
                        _worksheetHelper.ChangeAbsoluteRelative();
                        break;
                    case "btnCalculateSelection":
                        ExcelActions.CalculateSelection(_worksheetHelper);
                        break;
                    case "btnAdvancedFunctions":
                        ExcelActions.OpenAdvancedFunctions();
                        break;
                    case "btnEditDirectlyInCells":
                        _workbookManager.ToggleEditDirectlyInCells();
                        break;
                    case "btnPasteExactFormula":
                        _worksheetHelper.PasteExactFormula();
                        break;
                    case "btnFileSendAsAttachment":
                    case "btnDefaultSaveAndSend":
                        // Sending as attachment and the default save-and-send button share one
                        // case, which hands the workbook manager to ExcelActions.
                        ExcelActions.SendAsAttachment(_workbookManager);
                        break;
                    case "btnFileSaveWorkbook":
                        ExcelActions.SaveWorkbook();
                        break;
                    case "btnRenameWorkbook":
                        _workbookManager.RenameWorkbook();
                        break;
                    case "btnAddPassword":
                        ExcelActions.AddPassword(notificationManager);
                        break;
                    case "btnRemovePassword":
                        ExcelActions.RemovePassword(notificationManager);
                        break;
                    default:
                        // Unmatched ids throw here and land in the catch below.
                        throw new InvalidEnumArgumentException(string.Format(Translations.THIS_BUTTON_IS_NOT_KNOWN_COLON_X, controlId));
                }
            }
            catch (Exception exception)
            {
                // Reports any exception from the lookup, base handler, control delegate or switch
                // as an error notification instead of rethrowing it.
                notificationManager.AddErrorNotification(exception, true);
            }
        }

        /// <summary>
        /// This method is fired when the ribbon control is enabled or disabled on startup and after each modifications. Enable will be the result of this method. Default is true.
        /// </summary>
        /// <param name="controlId">The control Id.</param>
        /// <returns>Enabled</returns>
        public override bool GetEnabled(string controlId)
        {
            // This check comes before the per-control rules, so while the application is
            // protected, in slide show, or not allowing the ribbon to be enabled, every control is
            // disabled, btnEditDirectlyInCells included.
            if (OfficeGlobals.Instance.PuOfficeApplication.IsProtectedOrInSlideShow
                || !OfficeGlobals.Instance.PuOfficeApplication.CanRibbonBeEnabled)
            {
                return false;
            }

            // License validity gates only the three context-menu edit buttons; any other id is
            // enabled once the check above passes.
            bool isValidLicense = LicenseManager.Instance.IsValidLicense;
            return controlId switch
            {
                "btnEditDirectlyInCells" => true, // Should be always allowed
                "CONTEXT_MENU_BTN_EDIT_MEKKO_CHART" => isValidLicense,
                "CONTEXT_MENU_BTN_EDIT_SANKEY_CHART" => isValidLicense,
                "CONTEXT_MENU_BTN_EDIT_MAP" => isValidLicense,
                _ => true
            };
        }

        /// <summary>
        /// This method is fired when a toggle button is clicked.
        /// </summary>
        /// <param name="controlId">The control Id.</param>
        /// <param name="isPressed">A result of the pressed state.</param>
        public override void OnToggleButtonClicked(string controlId, bool isPressed)
        {
            // Only the protected or slide-show state is checked here; CanRibbonBeEnabled, which
            // GetEnabled also consults, is not.
            if (OfficeGlobals.Instance.PuOfficeApplication.IsProtectedOrInSlideShow)
            {
                return;
            }

            // A null lookup result skips the delegate and falls to the switch, while a control
            // with a delegate never reaches the switch.
            ControlBase controlBase = _customUiControls.GetCustomUiControl(controlId);
            if (controlBase?.ExecuteAction != null)
            {
                controlBase.ExecuteAction?.Invoke();
                return;
            }

            switch (controlId)
            {
                // The pressed state is ignored here: the click is forwarded to OnButtonClick,
                // which flips the setting through ToggleEditDirectlyInCells and catches its own
                // errors.
                case "btnEditDirectlyInCells":
                    OnButtonClick(controlId);
                    break;
                case "btnDefaultLibrary":
                    // The default library toggle passes its pressed state for the Maps pane,
                    // whereas the library buttons in OnButtonClick always pass true.
                    ExcelActions.ToggleLibraryPane(isPressed, LibraryType.Maps, ServiceProvider);
                    break;
                case "btnPointerOnOff":
                    ExcelActions.TogglePointerVisibility(isPressed, _pointerHelper);
                    break;
                case "btnAutoFitOnOff":
                    ExcelActions.ToggleAutoFitActivation(isPressed, _autoFitHelper);
                    break;
                case "btnCalendarOnOff":
                    _calendarHelper.ToggleCalendarActivation(isPressed);
                    break;
                default:
                    // No try/catch surrounds this method, so this exception, like any from the
                    // helpers above, propagates to the caller.
                    throw new InvalidEnumArgumentException(string.Format(Translations.THIS_BUTTON_IS_NOT_KNOWN_COLON_X, controlId));
            }
        }

        /// <summary>
        /// This method is fired when the ribbon control is made visible or made invisible on startup and after any changes. Visible will be the result of this method.
        /// Default is true.
        /// </summary>
        /// <param name="controlId">The control Id.</param>
        /// <returns>Visible.</returns>
        public override bool GetVisible(string controlId)
        {
            // The switch falls into four bands: always visible, visible depending on shared
            // template libraries, visible only without a valid license, and never visible; the
            // default makes any unlisted id visible only with a valid license.
            bool isValidLicense = LicenseManager.Instance.IsValidLicense;
            switch (controlId)
            {
                case "groupHelp":
                case "groupFile":
                case "splitButtonInformation":
                case "btnUserGuide":
                case "btnYoutube":
                case "btnBlogs":
                case "btnRecommendPowerUser":
                case "btnAboutYourPowerUserLicense":
                case "splitButtonCommandCenter":
                case "BtnSettings":
                case "btnTabExplorer":
                case "btnExcelShortcuts":
                case "btnDefaultLibrary":
                case "btnInsertPictures":
                case "btnInsertIcons":
                case "btnInsertCharts":
                case "btnInsertMaps":
                case "groupInsert":
                case "splitButtonLibrary":
                case "groupFormulas":
                case "btnAdvancedFunctions":
                    return true;
                case "btnInsertExcelTemplates":
                    // Depends only on whether the shared Excel template libraries provider reports
                    // any libraries, regardless of the license.
                    return _sharedLibrariesService.GetSharedLibraries<SharedExcelTemplateLibrariesProvider>().HasSharedLibraries;
                // Upgrade and license-key entries appear only without a valid license, the inverse
                // of the default case.
                case "FREE_VERSION_groupRenewLicense":
                case "FREE_VERSION_btnInsertLicenseKey":
                case "btnOurOffers":
                    return !isValidLicense;
                // Always hidden, whatever the license state.
                case "btnCreateTornadoChart":
                case "btnCreateWaterfallChart":
                    return false;
                default:
                    return isValidLicense;
            }
        }
    }
}
