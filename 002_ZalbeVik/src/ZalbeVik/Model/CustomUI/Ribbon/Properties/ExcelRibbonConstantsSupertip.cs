/*
 * Supplies descriptive help text for spreadsheet commands, one static field per control, grouped
 * into regions by feature area such as charts, text, formatting, cells and file handling. Two
 * shapes of field are mixed: readonly ILocalizedString objects built once from a Translations key
 * name, and Func<string> delegates that read or format the Translations text each time they are
 * invoked. Callers take a field and either hand on the localized-string object or call the
 * delegate; the class keeps no state beyond these fields. Several entries point at the same
 * translation, so a default button, its menu and sometimes a child item show identical text.
 */
using System;
using System.Globalization;
using PuCommon.Model.Localization;
using ElroFen.Properties;

namespace ZalbeVik.Model.CustomUI.Ribbon.Properties
{

    /// <summary>
    /// Has only static members and no constructor logic. The first access to any field runs every
    /// static initializer, which constructs all the ILocalizedString objects below. An exception
    /// thrown by any one TranslationsLocalizedString constructor therefore surfaces as a
    /// TypeInitializationException on every later use of the class, not just for that field.
    /// </summary>
    internal class ExcelRibbonConstantsSupertip
    {

        #region Help

        /// <summary>
        /// Returns an empty string on each call, so the group entry carries no text; every other
        /// group* delegate in the later regions follows the same pattern. The field is not
        /// readonly, so assigning a new delegate changes what every later reader gets.
        /// </summary>
        internal static Func<string> groupHelp = () => string.Empty;

        /// <summary>
        /// nameof turns the Translations property into its name at compile time. Renaming or
        /// deleting that property therefore breaks the build rather than leaving a key that no
        /// longer exists. The object is created once during type initialization and kept for the
        /// life of the process.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultCommandCenter = new TranslationsLocalizedString(nameof(Translations.LEARN_HOW_TO_GET_THE_MOST_OUT_OF_POWER_USER_AND_LEARN_USEFUL_SHORTCUTS_AND_TIPS_TO_BOOST_YOUR_PRODUCTIVITY), true);

        /// <summary>
        /// Shares its Translations property with BtnDefaultCommandCenter, so the default button and
        /// its menu show the same text. Pointing either field at a different property separates
        /// them. The delegate reads the property again each time it is invoked.
        /// </summary>
        internal static Func<string> menuCommandCenter = () => Translations.LEARN_HOW_TO_GET_THE_MOST_OUT_OF_POWER_USER_AND_LEARN_USEFUL_SHORTCUTS_AND_TIPS_TO_BOOST_YOUR_PRODUCTIVITY;

        internal static readonly ILocalizedString BtnCommandCenter = new TranslationsLocalizedString(nameof(Translations.FIND_AND_LAUNCH_POWER_USER_FEATURE_OR_NATIVE_FEATURE_AND_ASSIGN_SHORTCUTS_TO_YOUR_FAVORITE_ACTIONS), true);

        internal static readonly ILocalizedString BtnExcelShortcuts = new TranslationsLocalizedString(nameof(Translations.IMPROVE_GREATLY_YOUR_PRODUCTIVITY_BY_LEARNING_THIS_LIST_OF_KEYBOARD_SHORTCUTS_FOR_EXCEL_AND_OTHER_APPLICATIONS), true);

        #endregion

        #region Insert

        internal static Func<string> groupInsert = () => string.Empty;

        internal static readonly ILocalizedString BtnInsertExcelTemplates = new TranslationsLocalizedString(nameof(Translations.DON_T_START_FROM_SCRATCH_PICK_UP_A_WORKBOOK_FROM_THE_LIBRARY), true);

        #endregion

        #region Charts

        /// <summary>
        /// The chart region mixes both field shapes: the default button and menu are delegates,
        /// while the copy, paste and create entries are localized-string objects.
        /// </summary>
        internal static Func<string> groupCharts = () => string.Empty;

        internal static readonly ILocalizedString BtnCopyChartDimensionsExcel = new TranslationsLocalizedString(nameof(Translations.COPY_THE_EXTERNAL_AND_INTERNAL_DIMENSIONS_OF_A_CHART_YOU_CAN_THEN_APPLY_THEM_TO_OTHER_CHARTS_RATHER_THAN_MANUALLY_TRYING_TO_MAKE_THEM_SAME_SIZE), true);

        internal static readonly ILocalizedString BtnPasteChartDimensionsExcel = new TranslationsLocalizedString(nameof(Translations.APPLY_THE_DIMENSIONS_YOU_COPIED_PREVIOUSLY_TO_ALL_SELECTED_CHARTS), true);

        /// <summary>
        /// Same Translations property as menuCharts below, so editing that resource changes both
        /// the default button and its menu. Pointing only one field at another property splits
        /// them.
        /// </summary>
        internal static Func<string> btnDefaultCharts = () => Translations.CREATE_ADVANCED_CHARTS_SUCH_AS_MEKKO_SANKEY_WATERFALL_AND_TORNADO_CHARTS;

        internal static Func<string> menuCharts = () => Translations.CREATE_ADVANCED_CHARTS_SUCH_AS_MEKKO_SANKEY_WATERFALL_AND_TORNADO_CHARTS;

        internal static readonly ILocalizedString BtnCreateMekkoChart = new TranslationsLocalizedString(nameof(Translations.CREATE_MEKKO_CHART_BASED_ON_THE_DATA_PROVIDED_IN_THE_DATA_SHEET), true);

        internal static readonly ILocalizedString BtnCreateSankeyChart = new TranslationsLocalizedString(nameof(Translations.CREATE_SANKEY_CHART_BASED_ON_THE_DATA_PROVIDED_IN_THE_DATA_SHEET), true);

        internal static readonly ILocalizedString BtnCreateWaterfallChart = new TranslationsLocalizedString(nameof(Translations.CREATE_WATERFALL_CHART_BASED_ON_THE_DATA_PROVIDED_IN_THE_DATA_SHEET), true);

        internal static readonly ILocalizedString BtnCreateTornadoChart = new TranslationsLocalizedString(nameof(Translations.CREATE_TORNADO_CHART_BASED_ON_THE_DATA_PROVIDED_IN_THE_DATA_SHEET), true);

        #endregion

        #region Move

        internal static Func<string> groupMove = () => string.Empty;

        /// <summary>
        /// BtnDefaultSwap and menuSwap below read the same Translations property, one as a key name
        /// and one through a delegate. A change to the wording in the resource reaches both, but a
        /// change of key must be made in both fields.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultSwap = new TranslationsLocalizedString(nameof(Translations.SWAP_THE_POSITIONS_OF_TWO_SELECTED_RANGES_SHAPES_OR_CHARTS), true);

        internal static Func<string> menuSwap = () => Translations.SWAP_THE_POSITIONS_OF_TWO_SELECTED_RANGES_SHAPES_OR_CHARTS;

        internal static readonly ILocalizedString BtnSwapFormat = new TranslationsLocalizedString(nameof(Translations.SWAP_THE_FORMAT_OF_TWO_SELECTED_RANGES), true);

        /// <summary>
        /// Same pairing as the swap entries: BtnDefaultFlip and menuFlip share one translation. The
        /// two flip direction entries and transpose below have their own keys.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultFlip = new TranslationsLocalizedString(nameof(Translations.FLIP_THE_SELECTED_RANGE_BY_ROWS_OR_COLUMNS), true);

        internal static Func<string> menuFlip = () => Translations.FLIP_THE_SELECTED_RANGE_BY_ROWS_OR_COLUMNS;

        internal static readonly ILocalizedString BtnFlipVertically = new TranslationsLocalizedString(nameof(Translations.FLIP_THE_SELECTED_RANGE_COLUMNS_SO_THAT_THE_FIRST_COLUMN_IN_THE_RANGE_BECOMES_THE_LAST_AND_THE_LAST_COLUMN_BECOMES_THE_FIRST), true);

        internal static readonly ILocalizedString BtnFlipHorizontally = new TranslationsLocalizedString(nameof(Translations.FLIP_THE_SELECTED_RANGE_ROWS_SO_THAT_THE_TOP_ROW_IN_THE_RANGE_BECOMES_THE_BOTTOM_ONE_AND_THE_BOTTOM_ROW_BECOMES_THE_TOP_ONE), true);

        internal static readonly ILocalizedString BtnTranspose = new TranslationsLocalizedString(nameof(Translations.CREATE_A_TRANSPOSED_COPY_OF_YOUR_RANGE_WHERE_ROWS_ARE_PUT_IN_COLUMNS_AND_COLUMNS_IN_ROWS), true);

        #endregion

        #region Merge

        internal static Func<string> groupMerge = () => string.Empty;

        /// <summary>
        /// The merge entries are localized-string objects only; this region has no default-button
        /// or menu delegate pair.
        /// </summary>
        internal static readonly ILocalizedString BtnCenterAcrossSelection = new TranslationsLocalizedString(nameof(Translations.ALIGN_THE_CONTENT_OF_THE_SELECTED_CELL_S_AT_THE_CENTER), true);

        internal static readonly ILocalizedString BtnMergedCellsManager = new TranslationsLocalizedString(nameof(Translations.FIND_AND_SELECTIVELY_UNMERGE_ALL_MERGED_CELLS_IN_THE_ACTIVE_SHEET), true);

        internal static readonly ILocalizedString BtnConcatenate = new TranslationsLocalizedString(nameof(Translations.CONCATENATE_THE_CONTENT_OF_A_RANGE_INTO_A_SINGLE_COLUMN_ROW_OR_SINGLE_CELL), true);

        #endregion

        #region Text

        internal static Func<string> groupText = () => string.Empty;

        /// <summary>
        /// BtnDefaultCharacters and menuCharacters share one translation. The add and remove items
        /// below each use their own key.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultCharacters = new TranslationsLocalizedString(nameof(Translations.ADD_OR_REMOVE_CHARACTERS_TO_FROM_THE_SELECTED_RANGE), true);

        internal static Func<string> menuCharacters = () => Translations.ADD_OR_REMOVE_CHARACTERS_TO_FROM_THE_SELECTED_RANGE;

        internal static readonly ILocalizedString BtnCharactersAdd = new TranslationsLocalizedString(nameof(Translations.ADD_CUSTOM_CHARACTERS_AT_A_SPECIFIED_POSITION_WITHIN_AN_EXISTING_STRING_OF_TEXT), true);

        internal static readonly ILocalizedString BtnCharactersRemove = new TranslationsLocalizedString(nameof(Translations.EASILY_CLEAN_YOUR_DATA_BY_REMOVING_CHARACTERS_FROM_WITHIN_AN_EXISTING_STRING_OF_TEXT), true);

        /// <summary>
        /// Every entry in the case group, including this default and menuCase, is a
        /// Func&lt;string&gt;, not an ILocalizedString. Code that consumes these fields must
        /// therefore invoke them rather than pass a localized-string object. btnDefaultCase and
        /// menuCase return the same property.
        /// </summary>
        internal static Func<string> btnDefaultCase = () => Translations.CHANGE_THE_LETTER_CASE_OF_ALL_TEXTS_IN_THE_SELECTED_RANGE;

        internal static Func<string> menuCase = () => Translations.CHANGE_THE_LETTER_CASE_OF_ALL_TEXTS_IN_THE_SELECTED_RANGE;

        internal static Func<string> btnCaseLower = () => Translations.CHANGE_THE_CASE_OF_TEXT_WITHIN_THE_SELECTED_RANGE_TO_LOWER_CASE;

        internal static Func<string> btnCaseUpper = () => Translations.CHANGE_THE_CASE_OF_TEXT_WITHIN_THE_SELECTED_RANGE_TO_UPPER_CASE;

        internal static Func<string> btnCaseProper = () => Translations.CHANGE_THE_CASE_OF_TEXT_WITHIN_THE_SELECTED_RANGE_TO_PROPER_CASE;

        internal static Func<string> btnCaseSentence = () => Translations.CHANGE_THE_CASE_OF_TEXT_WITHIN_THE_SELECTED_RANGE_TO_SENTENCE_CASE_CHANGING_ONLY_THE_FIRST_LETTER_OF_EACH_SENTENCE_INTO_UPPER_CASE;

        internal static Func<string> btnToggleCase = () => Translations.CHANGE_THE_CASE_OF_TEXT_WITHIN_THE_SELECTED_RANGE_TO_TOGGLE_CASE;

        #endregion

        #region Format

        /// <summary>
        /// The format region is the only one whose delegates build text from culture data as well
        /// as from Translations.
        /// </summary>
        internal static Func<string> groupFormat = () => string.Empty;

        /// <summary>
        /// Number-format entries return plain translated text with no formatting step, so braces
        /// inside those translations are returned unchanged.
        /// </summary>
        internal static Func<string> btnDefaultFormatNumbers = () => Translations.FORMAT_ALL_SELECTED_CELLS_AS_NUMBERS_THOUSANDS_MILLIONS_OR_BILLIONS_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED;

        internal static Func<string> menuFormatNumbers = () => Translations.FORMAT_ALL_SELECTED_CELLS_AS_NUMBERS_THOUSANDS_MILLIONS_OR_BILLIONS_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED;

        internal static Func<string> btnFormatAsNumbers = () => Translations.FORMAT_ALL_SELECTED_CELLS_AS_NUMBERS_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED;

        internal static Func<string> btnFormatAsThousands = () => Translations.FORMAT_ALL_SELECTED_CELLS_AS_THOUSANDS_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED;

        internal static Func<string> btnFormatAsMillions = () => Translations.FORMAT_ALL_SELECTED_CELLS_AS_MILLIONS_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED;

        internal static Func<string> btnFormatAsBillions = () => Translations.FORMAT_ALL_SELECTED_CELLS_AS_BILLIONS_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED;

        internal static Func<string> btnFormatAsPercentagePoints = () => Translations.FORMAT_ALL_SELECTED_CELLS_AS_PERCENTAGE_POINTS_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED;

        internal static Func<string> btnFormatAsPercentageBasePoints = () => Translations.FORMAT_ALL_SELECTED_CELLS_AS_PERCENTAGE_BASE_POINTS_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED;

        /// <summary>
        /// The translation is used as a composite format string, with the current culture's
        /// currency symbol as argument {0}. NumberFormatInfo.CurrentInfo follows the thread's
        /// CurrentCulture and is read on each call, so a culture change after startup shows up
        /// here. For example, with CurrencySymbol "$", a {0} in the text becomes "$". If the text
        /// has no {0}, the symbol is simply dropped. A malformed brace makes string.Format throw
        /// FormatException when the delegate is called.
        /// </summary>
        internal static Func<string> btnDefaultFormatCurrency = () => string.Format(Translations.FORMAT_ALL_SELECTED_CELLS_AS_THOUSANDS_MILLIONS_OR_BILLIONS_X_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED, NumberFormatInfo.CurrentInfo.CurrencySymbol);

        /// <summary>
        /// Same format string and argument as btnDefaultFormatCurrency, so the menu and its default
        /// button always produce identical text under the same culture.
        /// </summary>
        internal static Func<string> menuFormatCurrency = () => string.Format(Translations.FORMAT_ALL_SELECTED_CELLS_AS_THOUSANDS_MILLIONS_OR_BILLIONS_X_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED, NumberFormatInfo.CurrentInfo.CurrencySymbol);

        /// <summary>
        /// Uses a different translation with the same single currency-symbol argument. A format
        /// item above {0} in that text would throw FormatException, because only one argument is
        /// supplied.
        /// </summary>
        internal static Func<string> btnFormatCurrency = () => string.Format(Translations.FORMAT_ALL_SELECTED_CELLS_AS_X_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED, NumberFormatInfo.CurrentInfo.CurrencySymbol);

        /// <summary>
        /// The thousand, million and billion variants differ only in the Translations key. Each
        /// passes the same one-argument currency symbol, so under a given culture all three insert
        /// the same symbol.
        /// </summary>
        internal static Func<string> btnFormatCurrencyAsThousands = () => string.Format(Translations.FORMAT_ALL_SELECTED_CELLS_AS_THOUSAND_X_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED, NumberFormatInfo.CurrentInfo.CurrencySymbol);

        internal static Func<string> btnFormatCurrencyAsMillions = () => string.Format(Translations.FORMAT_ALL_SELECTED_CELLS_AS_MILLION_X_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED, NumberFormatInfo.CurrentInfo.CurrencySymbol);

        internal static Func<string> btnFormatCurrencyAsBillions = () => string.Format(Translations.FORMAT_ALL_SELECTED_CELLS_AS_BILLION_X_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED, NumberFormatInfo.CurrentInfo.CurrencySymbol);

        /// <summary>
        /// The current culture's date separator fills the format item. For example, a culture with
        /// separator "/" turns {0} into "/", and one with "." into ".". The ?. operator yields null
        /// if CurrentInfo were null, and string.Format renders a null argument as an empty string.
        /// The text would then carry no separator instead of failing.
        /// </summary>
        internal static Func<string> btnDefaultFormatDate = () => string.Format(Translations.FORMAT_ALL_SELECTED_CELLS_AS_DATES_USING_THE_YYYYXMMXDD_FORMAT, DateTimeFormatInfo.CurrentInfo?.DateSeparator);

        /// <summary>
        /// menuFormatDate and btnFormatDateAsYyyyMmDd below use the same key and argument as
        /// btnDefaultFormatDate. The default button, the menu and the year-month-day item therefore
        /// show one text.
        /// </summary>
        internal static Func<string> menuFormatDate = () => string.Format(Translations.FORMAT_ALL_SELECTED_CELLS_AS_DATES_USING_THE_YYYYXMMXDD_FORMAT, DateTimeFormatInfo.CurrentInfo?.DateSeparator);

        internal static Func<string> btnFormatDateAsYyyyMmDd = () => string.Format(Translations.FORMAT_ALL_SELECTED_CELLS_AS_DATES_USING_THE_YYYYXMMXDD_FORMAT, DateTimeFormatInfo.CurrentInfo?.DateSeparator);

        /// <summary>
        /// The day-first and month-first orders each have their own key but take the same separator
        /// argument as the year-first entries.
        /// </summary>
        internal static Func<string> btnFormatDateAsDdMmYyyy = () => string.Format(Translations.FORMAT_ALL_SELECTED_CELLS_AS_DATES_USING_THE_DDXMMXYYYY_FORMAT, DateTimeFormatInfo.CurrentInfo?.DateSeparator);

        internal static Func<string> btnFormatDateAsMmDdYyyy = () => string.Format(Translations.FORMAT_ALL_SELECTED_CELLS_AS_DATES_USING_THE_MMXDDXYYYY_FORMAT, DateTimeFormatInfo.CurrentInfo?.DateSeparator);

        /// <summary>
        /// Takes no argument and is not passed through string.Format, so the translation is
        /// returned exactly as stored.
        /// </summary>
        internal static Func<string> btnFormatDateAsLongDate = () => Translations.FORMAT_ALL_SELECTED_CELLS_AS_DATES_USING_THE_LONG_DATE_FORMAT;

        /// <summary>
        /// The three border entries are fixed localized-string objects; no culture data is mixed
        /// in.
        /// </summary>
        internal static readonly ILocalizedString BtnVerticalBorders = new TranslationsLocalizedString(nameof(Translations.ADD_VERTICAL_BORDERS_TO_THE_SELECTION), true);

        internal static readonly ILocalizedString BtnHorizontalBorders = new TranslationsLocalizedString(nameof(Translations.ADD_HORIZONTAL_BORDERS_TO_THE_SELECTION), true);

        internal static readonly ILocalizedString BtnAllBorders = new TranslationsLocalizedString(nameof(Translations.ADD_ALL_BORDERS_TO_THE_SELECTION), true);

        /// <summary>
        /// Unlike the other menu entries, which are Func&lt;string&gt; delegates, the row-styles
        /// menu text is an ILocalizedString. Code that expects a delegate for menu text cannot take
        /// this field as it stands.
        /// </summary>
        internal static readonly ILocalizedString MenuRowStyles = new TranslationsLocalizedString(nameof(Translations.QUICKLY_APPLY_TO_SELECTED_ROWS_IN_YOUR_TABLES_A_PRE_DEFINED_STYLE_HEADER_SUB_HEADER_ITEM_RESULT_ETC), true);

        internal static readonly ILocalizedString BtnSelectRowStylesLibrary = new TranslationsLocalizedString(nameof(Translations.SELECT_A_WORKBOOK_FILE_THAT_CONTAINS_THE_ROW_STYLES_TO_LOAD), true);

        #endregion

        #region Cells

        internal static Func<string> groupCells = () => string.Empty;

        /// <summary>
        /// BtnDefaultSelect and menuSelect share one translation. The selection items that follow
        /// each have their own key.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultSelect = new TranslationsLocalizedString(nameof(Translations.SELECT_ALL_CELLS_MEETING_SPECIFIED_CONDITION), true);

        internal static Func<string> menuSelect = () => Translations.SELECT_ALL_CELLS_MEETING_SPECIFIED_CONDITION;

        internal static readonly ILocalizedString BtnSelectFillColor = new TranslationsLocalizedString(nameof(Translations.SELECT_ALL_CELLS_IN_THE_ACTIVE_SHEET_THAT_HAVE_THE_SAME_FILL_COLOR_AS_THE_CURRENTLY_SELECTED_CELL), true);

        internal static readonly ILocalizedString BtnSelectTextColor = new TranslationsLocalizedString(nameof(Translations.SELECT_ALL_CELLS_IN_THE_ACTIVE_SHEET_THAT_HAVE_THE_SAME_TEXT_COLOR_AS_THE_CURRENTLY_SELECTED_CELL), true);

        internal static readonly ILocalizedString BtnSelectBold = new TranslationsLocalizedString(nameof(Translations.SELECT_ALL_CELLS_IN_THE_ACTIVE_SHEET_WITH_BOLD_TEXT), true);

        internal static readonly ILocalizedString BtnSelectItalic = new TranslationsLocalizedString(nameof(Translations.SELECT_ALL_CELLS_IN_THE_ACTIVE_SHEET_WITH_ITALIC_TEXT), true);

        internal static readonly ILocalizedString BtnSelectUnderline = new TranslationsLocalizedString(nameof(Translations.SELECT_ALL_CELLS_IN_THE_ACTIVE_SHEET_WITH_UNDERLINED_TEXT), true);

        internal static readonly ILocalizedString BtnSelectVisible = new TranslationsLocalizedString(nameof(Translations.SELECT_ALL_VISIBLE_CELLS_IN_THE_ACTIVE_SHEET), true);

        internal static readonly ILocalizedString BtnSelectMergedCells = new TranslationsLocalizedString(nameof(Translations.SELECT_ALL_MERGED_CELLS_IN_THE_ACTIVE_SHEET), true);

        internal static readonly ILocalizedString BtnShowAllCells = new TranslationsLocalizedString(nameof(Translations.UNHIDE_ALL_ROWS_AND_COLUMNS_IN_THE_ACTIVE_SHEET), true);

        internal static readonly ILocalizedString BtnCreateLinkedPicture = new TranslationsLocalizedString(nameof(Translations.CREATE_A_LINKED_PICTURE_OF_THE_SELECTION_THAT_CAN_BE_USED_AS_A_DYNAMIC_PREVIEW_ELSEWHERE_IN_YOUR_WORKBOOK), true);

        #endregion

        #region Clean

        /// <summary>
        /// Both clean entries are localized-string objects. The region's only delegate is this
        /// empty group entry.
        /// </summary>
        internal static Func<string> groupClean = () => string.Empty;

        internal static readonly ILocalizedString BtnDeleteEmptyCells = new TranslationsLocalizedString(nameof(Translations.DELETE_ALL_EMPTY_CELLS_IN_THE_SELECTED_RANGE), true);

        internal static readonly ILocalizedString BtnCleanFormulas = new TranslationsLocalizedString(nameof(Translations.CLEAN_ALL_FORMULAS_IN_THE_ACTIVE_SHEET_FOR_INSTANCE_SHEET1A1_WILL_BE_REPLACED_BY_A1_IN_SHEET1_TO_MAKE_FORMULAS_EASIER_TO_READ), true);

        #endregion

        #region Data

        /// <summary>
        /// Like every other group entry, the data group returns empty text; its two commands below
        /// carry the descriptions.
        /// </summary>
        internal static Func<string> groupData = () => string.Empty;

        internal static readonly ILocalizedString BtnCopyPasteVisibleCells = new TranslationsLocalizedString(nameof(Translations.COPY_ONLY_THE_VISIBLE_CELLS_IN_ONE_COLUMN_OF_A_FILTERED_LIST_AND_PASTE_THEM_ONLY_TO_THE_VISIBLE_CELLS_OF_THE_DESTINATION_COLUMN), true);

        internal static readonly ILocalizedString BtnUnPivotTable = new TranslationsLocalizedString(nameof(Translations.TRANSFORMS_DATA_FROM_A_TABLE_WITH_ROWS_AND_COLUMNS_INTO_A_DATABASE_FORMAT_WITH_EACH_VALUE_FROM_THE_FIRST_COLUMN_REPEATED_ON_A_DIFFERENT_ROW_FOR_EACH_COLUMN_OF_THE_SOURCE_TABLE), true);

        #endregion

        #region Preferences

        /// <summary>
        /// The preference entries each hold one fixed text. Nothing here varies the wording with
        /// the current on or off state of the toggle.
        /// </summary>
        internal static Func<string> groupPreferences = () => string.Empty;

        internal static readonly ILocalizedString BtnPointerOnOff = new TranslationsLocalizedString(nameof(Translations.ACTIVATE_THE_POINTER_TO_HIGHLIGHT_THE_ENTIRE_ROWS_AND_COLUMNS_IN_YOUR_SELECTION), true);

        internal static readonly ILocalizedString BtnAutoFitOnOff = new TranslationsLocalizedString(nameof(Translations.ACTIVATE_AUTOFIT_TO_AUTOMATICALLY_ADJUST_THE_WIDTH_OF_YOUR_COLUMNS_BASED_ON_THE_QUANTITY_OF_TEXT_THEY_CONTAIN), true);

        internal static readonly ILocalizedString BtnCalendarOnOff = new TranslationsLocalizedString(nameof(Translations.AUTOMATICALLY_SHOW_A_CALENDAR_POPUP_WHEN_A_CELL_IN_DATE_FORMAT_IS_SELECTED_THE_CALENDAR_CAN_STILL_BE_OPENED_FROM_THE_RIGHT_CLICK_MENU_FOR_ANY_CELL), true);

        #endregion

        #region Formulas

        /// <summary>
        /// All formula entries are built once as localized-string objects at type initialization.
        /// </summary>
        internal static Func<string> groupFormulas = () => string.Empty;

        internal static readonly ILocalizedString BtnChangeAbsoluteRelative = new TranslationsLocalizedString(nameof(Translations.CONVERTS_SELECTED_FORMULAS_FROM_ABSOLUTE_TO_RELATIVE_OR_FROM_RELATIVE_TO_ABSOLUTE), true);

        internal static readonly ILocalizedString BtnCalculateSelection = new TranslationsLocalizedString(nameof(Translations.CALCULATE_ONLY_SELECTED_CELLS), true);

        internal static readonly ILocalizedString BtnAdvancedFunctions = new TranslationsLocalizedString(nameof(Translations.VIEW_THE_LIST_OF_ADVANCED_FUNCTIONS_THAT_POWER_USER_ENABLES_YOU_TO_BRING_INTO_YOUR_SPREADSHEET), true);

        internal static readonly ILocalizedString BtnEditDirectlyInCells = new TranslationsLocalizedString(nameof(Translations.TOGGLE_BETWEEN_THE_FORMULA_EDITION_MODE_AND_THE_AUDITING_MODE_SENDING_YOU_TO_THE_CELLS_REFERENCES_IN_YOUR_FORMULA), true);

        internal static readonly ILocalizedString BtnPasteExactFormula = new TranslationsLocalizedString(nameof(Translations.PASTE_FORMULAS_FROM_ONE_RANGE_TO_ANOTHER_WITHOUT_UPDATING_REFERENCES), true);

        #endregion

        #region File

        /// <summary>
        /// The file region closes the class with the same pattern: an empty group delegate, then a
        /// default button and menu pair sharing one translation.
        /// </summary>
        internal static Func<string> groupFile = () => string.Empty;

        internal static readonly ILocalizedString BtnDefaultSaveAndSend = new TranslationsLocalizedString(nameof(Translations.SAVE_THIS_WORKBOOK_OR_SEND_IT_BY_EMAIL), true);

        /// <summary>
        /// Reads the same Translations property that BtnDefaultSaveAndSend names, so both describe
        /// the save-and-send menu with one text.
        /// </summary>
        internal static Func<string> menuSaveAndSend = () => Translations.SAVE_THIS_WORKBOOK_OR_SEND_IT_BY_EMAIL;

        internal static readonly ILocalizedString BtnFileSendAsAttachment = new TranslationsLocalizedString(nameof(Translations.SEND_THIS_WORKBOOK_AS_ATTACHMENT_IN_A_NEW_OUTLOOK_EMAIL), true);

        internal static readonly ILocalizedString BtnFileSaveWorkbook = new TranslationsLocalizedString(nameof(Translations.SAVE_THE_CURRENT_WORKBOOK), true);

        internal static readonly ILocalizedString BtnRenameWorkbook = new TranslationsLocalizedString(nameof(Translations.RENAME_THE_CURRENT_WORKBOOK_NO_NEED_TO_CLOSE_IT_FIRST), true);

        /// <summary>
        /// Add and remove password use separate keys. Nothing in this class ties the text to
        /// whether the workbook currently has a password.
        /// </summary>
        internal static readonly ILocalizedString BtnAddPassword = new TranslationsLocalizedString(nameof(Translations.ADD_A_PASSWORD_TO_PROTECT_YOUR_WORKBOOK), true);

        internal static readonly ILocalizedString BtnRemovePassword = new TranslationsLocalizedString(nameof(Translations.REMOVE_PASSWORD_PROTECTION_FROM_THE_WORKBOOK), true);

        #endregion

    }

}
