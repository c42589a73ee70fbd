/*
 * Builds the fixed set of in-app marketing notifications for the Excel add-in and hands it to the
 * MarketingNotificationsProvider base through the overridden Notifications property. The
 * constructor stores the injected UI and action dependencies and resolves three more services from
 * the service provider. Only then does it assemble one list in a set order: common notifications
 * from the base, blog-link notifications, Excel hints, and UDF notifications. Many hints carry an
 * image name looked up from the ribbon controls and a click action that calls one of the stored
 * services. For that reason every field must be assigned before the hint list is built.
 */
using PowerUser.Model.Actions;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.Notifications;
using PowerUser.Model.Services;
using ZalbeVik.Model.Actions;
using ZalbeVik.Model.COM;
using ZalbeVik.Model.ExcelCharts.Mekko;
using PuCommon.Model.Contracts;
using PuCommon.Model.Notifications;
using ElroFen.Properties;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace ZalbeVik.Model.Notifications
{

    /// <summary>
    /// Excel-specific provider: it supplies hint and blog entries that call Excel worksheet,
    /// workbook and chart services, and it inherits the common notifications and the
    /// BlogNotificationFactory helper from its base.
    /// </summary>
    class ExcelMarketingNotificationsProvider : MarketingNotificationsProvider
    {
        /// <summary>
        /// Ribbon control source. During construction each hint asks it for an image name by
        /// control id. It is also passed to the command-center action when that hint is clicked.
        /// </summary>
        readonly ICustomUiControls _customUiControls;
        /// <summary>
        /// UI updater handed to the user-settings and command-center actions. Only those two hint
        /// actions use it.
        /// </summary>
        readonly ICustomUiUpdater _customUiUpdater;

        /// <summary>
        /// Worksheet helper resolved from the service provider. Several hint actions call it: show
        /// all cells, delete empty cells, the merged-cells manager, absolute/relative switching and
        /// calculate-selection. It is read when a hint is clicked, not when the list is built.
        /// </summary>
        readonly IWorksheetHelper _worksheetHelper;
        /// <summary>
        /// Workbook manager resolved from the service provider. Only the clean-formulas hint action
        /// uses it.
        /// </summary>
        readonly IWorkbookManager _workbookManager;
        /// <summary>
        /// Service provider kept after construction so that the settings and command-center hint
        /// actions can be given it when clicked.
        /// </summary>
        readonly IPuServiceProvider _serviceProvider;
        /// <summary>
        /// Mekko chart manager resolved from the service provider. Only the Mekko hint action uses
        /// it, to create a chart.
        /// </summary>
        readonly IMekkoManagerExcel _mekkoManagerExcel;
        /// <summary>
        /// Office action manager, passed only to the command-center hint action.
        /// </summary>
        readonly IOfficeActionManager _actionManager;

        /// <summary>
        /// The combined notification list, filled once in the constructor. The field is readonly
        /// but the list itself is mutable, and the Notifications property returns this same
        /// instance.
        /// </summary>
        readonly List<NotificationImpl> _notifications;


        /// <summary>
        /// Four dependencies are injected directly. The worksheet helper, workbook manager and
        /// Mekko manager are pulled from the service provider instead. Construction then builds
        /// every notification eagerly, so image-name lookups and the currency symbol are fixed when
        /// this object is created.
        /// </summary>
        public ExcelMarketingNotificationsProvider(IPuServiceProvider serviceProvider, ICustomUiControls customUiControls, ICustomUiUpdater customUiUpdater, IOfficeActionManager actionManager)
        {
            // Each injected argument goes through the contract helpers, paired with its parameter
            // name string, before any field is set. The service-provider argument is checked here
            // too, before it is used for lookups further down.
            PuContract.RequiresNotNull(PuContract.CheckParam(customUiControls, "customUiControls"));
            PuContract.RequiresNotNull(PuContract.CheckParam(serviceProvider, "serviceProvider"));
            PuContract.RequiresNotNull(PuContract.CheckParam(customUiUpdater, "customUiUpdater"));
            PuContract.RequiresNotNull(PuContract.CheckParam(actionManager, "actionManager"));


            // Fields are assigned before the notification lists are built. The hint lambdas and
            // the GetControlImageName calls read these fields, and the lookups happen during
            // construction.
            _serviceProvider = serviceProvider;
            _customUiControls = customUiControls;
            _customUiUpdater = customUiUpdater;
            _actionManager = actionManager;

            // The services are resolved once here and kept for the object's lifetime. Unlike the
            // constructor arguments they are not passed through the contract helpers. The hint
            // actions dereference them only when a hint's action runs.
            _worksheetHelper = serviceProvider.GetService<IWorksheetHelper>();
            _workbookManager = serviceProvider.GetService<IWorkbookManager>();
            // Must precede CreateHintNotifications, whose Mekko action reads this field. The
            // lambda captures this and reads the field when invoked, so the order matters for a
            // non-null value at click time.
            _mekkoManagerExcel = serviceProvider.GetService<IMekkoManagerExcel>();

            // Starts from the base's common notifications and appends to that returned list. The
            // final order is therefore common, then blog, then hint, then UDF entries. For
            // example, with C common, 19 blog, H hint and U UDF entries, the first hint sits at
            // index C + 19.
            _notifications = GetCommonNotifications();
            _notifications.AddRange(CreateBlogNotifications());
            // The hint list is built only after all services are stored, because its entries
            // resolve image names and capture service-backed actions.
            _notifications.AddRange(CreateHintNotifications());
            // UDF notifications come from a static source that takes no instance state, so their
            // position last in the list is the only ordering effect here.
            _notifications.AddRange(MarketingUdfNotifications.GetUdfNotifications());
        }

        /// <summary>
        /// Returns the field itself, not a copy, so the base and any caller see the one list built
        /// in the constructor. Any change a caller makes to it persists for later reads.
        /// </summary>
        protected override List<NotificationImpl> Notifications { get { return _notifications; } }


        /// <summary>
        /// Builds a new list of hint notifications on every call. Three constructor shapes appear.
        /// The first is text plus a ribbon image name plus a click action; many keyboard-shortcut
        /// hints share the "btnExcelShortcuts" image and the ExcelActions.OpenShortCuts method
        /// group. The second is text only, for feature tips with no linked button. The third is
        /// text, image and a lambda for features tied to a specific button. List order follows
        /// source order.
        /// </summary>
        List<NotificationImpl> CreateHintNotifications()
        {
            // GetControlImageName runs once per entry while the list is built, so a shortcut-hint
            // image is looked up repeatedly with the same id. The lambdas do not run here; they
            // close over this and read the fields only when a hint's action is invoked. The
            // currency hint calls string.Format now with
            // NumberFormatInfo.CurrentInfo.CurrencySymbol, so the current culture's symbol at
            // construction (for example "$" under en-US or "€" under fr-FR) is baked into the text
            // and is not refreshed if the culture later changes. The settings and command-center
            // actions pass the stored service provider, updater, controls and action manager.
            return new List<NotificationImpl>
            {
                new HintNotification(Translations.HINT_NOTIFICATION_USE_THE_SPACE_BAR_TO_TICK_OR_UN_TICK_BOXES_IN_A_FILTER_S_LIST,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_USE_F3_TO_VIEW_AND_INSERT_NAMED_RANGES_IN_A_FORMULA,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_TYPE_SUCCESSIVELY_ALT_H_H_N_TO_REMOVE_THE_FILL_COLOR_IN_THE_SELECTED_CELLS,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_TYPE_SUCCESSIVELY_ALT_H_B_N_TO_REMOVE_ALL_BORDERS_IN_THE_SELECTED_RANGE,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_SUCCESSIVELY_ALT_H_B_A_TO_ADD_BORDERS_TO_ALL_SELECTED_CELLS,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_TYPE_SUCCESSIVELY_ALT_H_B_S_TO_ADD_EXTERNAL_BORDERS_TO_THE_SELECTED_RANGE,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_TYPE_SUCCESSIVELY_ALT_H_B_T_TO_ADD_THICK_BORDERS_TO_THE_SELECTED_RANGE,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_USE_CTRL_SHIFT_TO_FORMAT_A_NUMBER_AS_PERCENTAGE,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_OPEN_THE_FORMAT_DIALOG_BOX_WITH_CTRL_SHIFT_F,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_USE_CTRL_R_TO_PASTE_OR_EXTEND_A_FORMULA_TO_THE_RIGHT,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_USE_CTRL_D_TO_PASTE_OR_EXTEND_A_FORMULA_DOWN,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_WHEN_YOU_ARE_TYPING_THE_BEGINNING_OF_A_FORMULA_USE_TAB_TO_VALIDATE_THE_FORMULA_SUGGESTED_BY_EXCEL,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_YOU_CAN_ADD_BREAK_LINES_IN_YOUR_FORMULA_WITH_ALT_ENTER_USE_IT_TO_MAKE_YOUR_IF_FORMULAS_EASIER_TO_READ,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_QUICKLY_SUM_THE_CELLS_ABOVE_BY_TYPING_ALT_AND,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_EXTEND_THE_SIZE_OF_THE_FORMULA_BAR_WITH_CTRL_SHIFT_U,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_PRESS_CTRL_AND_THE_RIGHT_ARROW_KEY_TO_MOVE_TO_THE_VERY_RIGHT_OF_THE_RANGE,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_PRESS_SHIFT_AND_THE_RIGHT_ARROW_KEY_TO_SELECT_MULTIPLE_CELLS_TO_THE_RIGHT,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_PRESS_CTRL_SHIFT_AND_THE_RIGHT_ARROW_KEY_TO_SELECT_ALL_CELLS_TO_THE_RIGHT,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_SELECT_THE_ENTIRE_CURRENT_ROW_WITH_SHIFT_SPACE,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_SELECT_THE_ENTIRE_CURRENT_COLUMN_WITH_CTRL_SPACE,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_USE_F8_TO_ACTIVATE_THE_SELECTION_MODE_NOW_MOVING_WITH_THE_ARROW_KEYS_WILL_ADD_CELLS_TO_YOUR_SELECTION_PRESS_AGAIN_F8_TO_TURN_IT_OFF,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_USE_CTRL_N_TO_CREATE_A_NEW_WORKBOOK,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_ADD_A_NEW_SHEET_TO_YOUR_WORKBOOK_BY_PRESSING_SHIFT_ALT_F1,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_RENAME_THE_ACTIVE_SHEET_WITH_ALT_H_O_R,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_DELETE_THE_ACTIVE_SHEET_WITH_ALT_H_D_S,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_USE_ALT_H_V_V_TO_PASTE_AS_VALUES,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_USE_ALT_H_V_F_TO_PASTE_AS_FORMULAS,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_TYPE_CTRL_AND_TO_DELETE_THE_CURRENT_SELECTION,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_INSERT_NEW_CELLS_OR_ROWS_WITH_CTRL_AND,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_MERGE_AND_CENTER_CELLS_WITH_ALT_H_M_C,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_UNMERGE_CELLS_WITH_ALT_H_M_U,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_ADD_OR_REMOVE_A_FILTER_BY_PRESSING_SIMULTANEOUSLY_CTRL_SHIFT_L,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_WHEN_YOUR_SELECTION_IS_THE_HEADER_ROW_OF_A_FILTERED_RANGE_PRESS_ALT_AND_THE_DOWN_ARROW_KEY_INSTEAD_OF_USING_THE_MOUSE_TO_CLICK_ON_THE_FILTER,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_SHOW_THE_CONTENT_OF_A_DATA_VALIDATION_LIST_BY_PRESSING_ALT_AND_THE_DOWN_ARROW_KEY,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_TYPE_SUCCESSIVELY_ALT_N_T_TO_CREATE_A_TABLE,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_TYPE_SUCCESSIVELY_ALT_N_V_TO_CREATE_A_PIVOT_TABLE,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_PRESS_F12_TO_SAVE_YOUR_FILE_UNDER_A_DIFFERENT_NAME,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_REMEMBER_TO_REGULARLY_SAVE_YOUR_WORK_WITH_CTRL_S,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_PRESS_F4_TO_REPEAT_THE_LAST_ACTION_YOU_DID,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_DON_T_WANT_TO_USE_YOUR_MOUSE_USE_SHIFT_F10_INSTEAD_OF_THE_RIGHT_CLICK,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_NAVIGATE_THROUGH_THE_DIFFERENT_SHEETS_WITH_CTRL_AND_NEXTPAGE_PREVIOUSPAGE,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_PRESS_CTRL_SEMI_COLON_TO_INSERT_CURRENT_DATE_IN_A_CELL,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_PRESS_CTRL_SHIFT_SEMI_COLON_TO_INSERT_CURRENT_TIME_IN_A_CELL,_customUiControls.GetControlImageName("btnExcelShortcuts"),ExcelActions.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_USE_OUR_COPY_PASTE_CHART_DIMENSIONS_FEATURE_TO_PERFECTLY_EQUALIZE_THE_SIZE_OF_TWO_CHARTS),
                new HintNotification(Translations.HINT_NOTIFICATION_NAME_YOUR_RANGES_OR_CELLS_TO_MAKE_YOUR_FORMULAS_EASIER_TO_UNDERSTAND_LOOK_FOR_DEFINE_NAME_IN_THE_DATA_TAB ),
                new HintNotification(Translations.HINT_NOTIFICATION_NEED_A_RANGE_WITH_A_VARIABLE_SIZE_NAME_IT_WITH_DEFINE_NAME_AND_ENTER_THIS_FORMULA_OFFSET_A1_COUNTA_A_COLON_A_COUNTA_1_COLON1_ALL_YOUR_REFERENCES_WILL_AUTOMATICALLY_ADJUST_TO_INTEGRATE_NEW_ROWS_OR_COLUMNS_IN_YOUR_DATA ),
                new HintNotification(Translations.HINT_NOTIFICATION_IF_YOU_CREATE_DASHBOARDS_USE_SLICERS_WITH_PIVOT_CHARTS_IT_WILL_ALLOW_THE_USER_TO_CLICK_ON_A_SPECIFIC_YEAR_PRODUCT_OR_KPI_AND_SEE_THE_CHARTS_AUTOMATICALLY_ADJUST),
                new HintNotification(Translations.HINT_NOTIFICATION_PIVOT_CHARTS_ARE_MUCH_BETTER_THAN_REGULAR_CHARTS_THEY_CAN_BE_REFRESHED_LIKE_PIVOT_TABLES_TO_AUTOMATICALLY_ADJUST_TO_NEW_DATA),
                new HintNotification(Translations.HINT_NOTIFICATION_USE_TEXT_TO_COLUMN_IN_THE_DATA_TAB_TO_SPLIT_YOUR_DATA_IN_DIFFERENT_COLUMNS_EVERY_TIME_THERE_IS_A_COMA_SPACE_OR_ANY_OTHER_SEPARATOR ),
                new HintNotification(Translations.HINT_NOTIFICATION_DID_YOU_KNOW_THAT_POWER_USER_ALLOWS_YOU_TO_INSERT_SANKEY_CHARTS_IN_EXCEL_TRY_IT ),
                new HintNotification(string.Format(Translations.HINT_NOTIFICATION_CLICK_FORMAT_CURRENCY_TO_INSTANTLY_FORMAT_NUMBERS_AS_KX_OR_MX,NumberFormatInfo.CurrentInfo.CurrencySymbol) ),
                new HintNotification(Translations.HINT_NOTIFICATION_SELECT_ALL_CELLS_WITH_BLUE_FILL_OR_ALL_CELLS_IN_ITALIC_WITH_OUR_SELECT_CELLS_FEATURE),
                new HintNotification(Translations.HINT_NOTIFICATION_CLICK_SHOW_ALL_CELLS_TO_UNHIDE_EVERY_ROW_AND_COLUMN_IN_THE_ACTIVE_SHEET,_customUiControls.GetControlImageName("btnShowAllCells"),() => _worksheetHelper.ShowAllCells()),
                new HintNotification(Translations.HINT_NOTIFICATION_TO_REMOVE_ALL_EMPTY_CELLS_IN_A_RANGE_CLICK_DELETE_EMPTY_CELLS,_customUiControls.GetControlImageName("btnDeleteEmptyCells"),() => _worksheetHelper.DeleteEmptyCells()),
                new HintNotification(Translations.HINT_NOTIFICATION_USE_THE_MERGED_CELLS_MANAGER_TO_FIND_MERGED_CELLS_AND_UNMERGE_THEM_WITH_OR_WITHOUT_DUPLICATING_CONTENT,_customUiControls.GetControlImageName("btnMergedCellsManager"),() => _worksheetHelper.MergedCellsManager()),
                new HintNotification(Translations.HINT_NOTIFICATION_SIMPLIFY_FORMULAS_IN_THE_ACTIVE_WORKSHEET_BY_REMOVING_REDUNDANCIES_CLICK_CLEAN_FORMULAS_AND_SHEET1A1_WILL_BE_REPLACED_BY_A1,_customUiControls.GetControlImageName("btnCleanFormulas"),() => _workbookManager.CleanFormulas()),
                new HintNotification(Translations.HINT_NOTIFICATION_TURN_ABSOLUTE_REFERENCES_FORMULAS_INTO_RELATIVE_REFERENCES_FORMULAS_USING_THE_ABSOLUTE_RELATIVE_BUTTON,_customUiControls.GetControlImageName("btnChangeAbsoluteRelative"),() => _worksheetHelper.ChangeAbsoluteRelative()),
                new HintNotification(Translations.HINT_NOTIFICATION_IF_YOUR_SPREADSHEET_TAKES_TOO_MUCH_TIME_TO_CALCULATE_USE_THE_CALCULATE_SELECTION_FEATURE_TO_CALCULATE_ONLY_THE_SELECTED_CELLS,_customUiControls.GetControlImageName("btnCalculateSelection"),() => ExcelActions.CalculateSelection(_worksheetHelper)),
                new HintNotification(Translations.HINT_NOTIFICATION_MEKKO_CHARTS_ARE_GREAT_TO_REPRESENT_THE_RELATIVE_MARKET_SHARES_OF_DIFFERENT_COMPANIES,_customUiControls.GetControlImageName("btnCreateMekkoChart"),() => _mekkoManagerExcel.CreateChart()),
                new HintNotification(Translations.HINT_NOTIFICATION_INSTANTLY_TRANSFORM_A_DOUBLE_ENTRY_TABLE_INTO_A_DATABASE_WITH_THE_UNPIVOT_BUTTON),
                new HintNotification(Translations.HINT_NOTIFICATION_USE_COPY_PASTE_VISIBLE_CELLS_ONLY_TO_SAVE_TIME_WHEN_PASTING_FILTERED_DATA_FROM_ONE_COLUMN_TO_ANOTHER ),
                new HintNotification(Translations.HINT_NOTIFICATION_USE_CENTER_ACROSS_INSTEAD_OF_MERGE_CELLS_COLON_THE_RESULT_WILL_LOOK_EQUIVALENT_BUT_WITHOUT_THE_INCONVENIENT_OF_MERGED_CELLS),
                new HintNotification(Translations.HINT_NOTIFICATION_USE_SWAP_POSITIONS_TO_SWAP_THE_POSITION_OF_RANGES_SHAPES_OR_CHARTS_ON_YOUR_WORKSHEET ),
                new HintNotification(Translations.HINT_NOTIFICATION_CREATE_DYNAMIC_PICTURES_OF_ANY_PART_OF_YOUR_SPREADSHEET_WITH_CREATE_LINKED_PICTURES ),
                new HintNotification(Translations.HINT_NOTIFICATION_TIRED_OF_F1_OPENING_THE_HELP_MENU_YOU_CAN_DISABLE_THE_F1_SHORTCUT_FROM_YOUR_POWER_USER_SETTINGS,_customUiControls.GetControlImageName("BtnSettings"),() => OfficeActions.OpenUserSettings(_serviceProvider,_customUiUpdater)),
                new HintNotification(Translations.HINT_NOTIFICATION_CUSTOMIZE_KEYBOARD_SHORTCUTS_COLON_DID_YOU_KNOW_YOU_CAN_CREATE_CUSTOM_KEYBOARD_SHORTCUTS_WITH_POWER_USER_CLICK_THE_COMMAND_CENTER_AT_THE_TOP_LEFT_OF_THE_RIBBON,_customUiControls.GetControlImageName("btnCommandCenter"),() => ExcelActions.OpenCommandCenter(_customUiControls,_customUiUpdater,_serviceProvider, _actionManager))
            };
        }

        /// <summary>
        /// Protected, so derived providers can reuse it. Each call returns a fresh list whose
        /// entries are created through the base's BlogNotificationFactory, one per article. Every
        /// entry pairs a display text with a second string that is either a Translations resource
        /// or a literal relative path. How the factory combines that second value into a target is
        /// decided in the base, not here.
        /// </summary>
        protected List<NotificationImpl> CreateBlogNotifications()
        {
            // Entries appear in source order. Two of them wrap their text template in
            // string.Format with Environment.NewLine as the only argument, which fills the
            // template's {0} item with the platform line break (CR LF on Windows), so the message
            // spans lines. If a template had no {0} item, the argument would simply be ignored.
            // The other entries pass their resource text unchanged.
            return new List<NotificationImpl>
            {
                BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_READ_ABOUT_THE_EXCEL_FORMULA_ERROR_THAT_INITIATED_AUSTERITY_POLICIES_AFTER_THE_CRISIS,"#!The-Excel-formula-error-that-initiated-austerity-policies-after-the-crisis/biauv/57ac71d90cf2b496d76b6758"),
                BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_GREAT_TIPS_ON_HOW_TO_BUILD_AN_IMPRESSIVE_EXCEL_DASHBOARD,Translations.HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_GREAT_TIPS_ON_HOW_TO_BUILD_AN_IMPRESSIVE_EXCEL_DASHBOARD),
                BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_MAKE_YOUR_VLOOKUP_FUNCTION_RUN_HUNDRED_TIMES_FASTER_WITH_THE_DOUBLE_VLOOKUP_TRICK,Translations.HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_HOW_TO_MAKE_YOUR_VLOOKUP_FUNCTION_RUN_HUNDRED_TIMES_FASTER_WITH_THE_DOUBLE_VLOOKUP_TRICK),
                BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_CREATE_DROP_DOWN_LISTS_IN_EXCEL,Translations.HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_HOW_TO_CREATE_DROP_DOWN_LISTS_IN_EXCEL),
                BlogNotificationFactory(Translations.HINT_NOTIFICATION_DID_YOU_KNOW_YOU_CAN_CREATE_CONDITIONAL_OR_VARIABLE_SIZE_DROP_DOWN_LISTS_CLICK_HERE_TO_LEARN_HOW,Translations.HINT_NOTIFICATION_URL_DID_YOU_KNOW_YOU_CAN_CREATE_CONDITIONAL_OR_VARIABLE_SIZE_DROP_DOWN_LISTS_CLICK_HERE_TO_LEARN_HOW),
                BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_WHY_YOU_SHOULD_ABSOLUTELY_NAME_YOUR_RANGES_IN_EXCEL,Translations.HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_WHY_YOU_SHOULD_ABSOLUTELY_NAME_YOUR_RANGES_IN_EXCEL),
                BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_YOU_CAN_SPLIT_YOUR_DATA_INTO_MULTIPLE_COLUMNS_WITH_TEXT_TO_COLUMN, "post/2017/08/20/Excel-Text-to-Columns-how-to-split-data-into-multiple-columns" ),
                BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_12_REASONS_WHY_YOU_SHOULD_DEFINITELY_USE_EXCEL_TABLES_EVERY_TIME_YOU_CAN,Translations.HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_12_REASONS_WHY_YOU_SHOULD_DEFINITELY_USE_EXCEL_TABLES_EVERY_TIME_YOU_CAN),
                BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_CREATE_SIMPLE_OR_DYNAMIC_DROP_DOWN_LISTS_IN_EXCEL,Translations.HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_HOW_TO_CREATE_SIMPLE_OR_DYNAMIC_DROP_DOWN_LISTS_IN_EXCEL),
                BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_FIND_OUT_HOW_YOU_CAN_CREATE_DYNAMIC_CHARTS_LINKED_TO_DROP_DOWN_LISTS,Translations.HINT_NOTIFICATION_URL_CLICK_HERE_TO_FIND_OUT_HOW_YOU_CAN_CREATE_DYNAMIC_CHARTS_LINKED_TO_DROP_DOWN_LISTS),
                BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_FREEZE_ROWS_OR_COLUMNS_WITH_EXCEL_PANES, "post/2018/08/24/How-to-freeze-rows-or-columns-with-panes-in-Excel"),
                BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_YOU_CAN_FREEZE_ROWS_AND_COLUMNS_IN_EXCEL_WITH_FREEZE_PANES, "post/2018/08/24/How-to-freeze-rows-or-columns-with-panes-in-Excel"),
                BlogNotificationFactory(string.Format(Translations.HINT_NOTIFICATION_XLOOKUP_JUST_KILLED_VLOOKUP_COLON_EVERYTHING_TO_KNOW_ABOUT_THIS_MAJOR_NEW_EXCEL_FUNCTIONXCLICK_HERE_TO_READ,Environment.NewLine),Translations.HINT_NOTIFICATION_URL_XLOOKUP_JUST_KILLED_VLOOKUP_COLON_EVERYTHING_TO_KNOW_ABOUT_THIS_MAJOR_NEW_EXCEL_FUNCTIONXCLICK_HERE_TO_READ),
                BlogNotificationFactory(string.Format(Translations.HINT_NOTIFICATION_SOME_UNKNOWN_TIPS_THAT_SAVE_YOUR_TIME_IN_MICROSOFT_EXCELXCLICK_HERE_TO_READ,Environment.NewLine),"post/some-unknown-tips-that-save-your-time-in-microsoft-excel"),
                BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_USE_THE_NEW_TEXTSPLIT_TEXTBEFORE_AND_TEXTAFTER_FUNCTIONS_IN_EXCEL, "post/how-to-use-the-new-textsplit-textbefore-and-textafter-excel-functions"),
                BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_PASTE_CHARTS_FROM_EXCEL_TO_POWERPOINT_WITH_THE_CORRECT_SIZE_AND_POSITION_FOR_YOUR_SLIDE, "post/2017/08/21/how-to-paste-charts-from-excel-to-powerpoint-with-the-correct-size-and-position-for-your"),
                BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_USE_THE_RECENTLY_RELEASED_PIVOTBY_AND_GROUPBY_FUNCTIONS, "post/pivotby-groupby-functions-excel"),
                BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_EXTRACT_DATA_FROM_A_PDF_OR_A_PICTURE_INTO_AN_EXCEL_TABLE, "post/how-to-extract-data-from-a-pdf-or-picture-into-excel"),
                BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_CUSTOMIZE_THE_DEFAULT_EXCEL_STYLES_COLORS_AND_FONTS_TO_MATCH_YOUR_BRAND_AND_SAVE_HOURS, "post/how-to-customize-the-default-excel-styles-to-your-brand"),
            };
        }
    }

}
