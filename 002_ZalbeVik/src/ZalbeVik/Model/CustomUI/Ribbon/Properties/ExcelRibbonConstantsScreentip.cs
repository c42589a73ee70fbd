/*
 * Holds the localized text for the ribbon's groups, menus and buttons as static members of one
 * class, in two forms. Members whose names start in lower case are Func<string> delegates, which
 * build their text each time they are invoked. Capitalised members are ILocalizedString instances,
 * each built once from a resource key and shared by every reader. Group delegates and most menu
 * delegates return an empty string. The currency and date delegates merge a resource pattern with
 * the current culture's symbol or separator at call time. The delegate fields are writable, so
 * other code in the assembly can replace any of them, while the ILocalizedString fields stay fixed
 * after type initialization.
 */
using System;
using System.Globalization;
using ElroFen.Properties;
using PuCommon.Model.Localization;

namespace ZalbeVik.Model.CustomUI.Ribbon.Properties
{
    #region class ExcelRibbonConstantsScreentip
    /// <summary>
    /// The class has no access modifier, so it is internal, and its internal fields are reachable
    /// from this assembly; it declares no instance members and is used only through its statics.
    /// </summary>
    class ExcelRibbonConstantsScreentip
    {

        #region Publics

        #region public static Func<string> groupHelp
        /// <summary>
        /// Every group delegate in this class returns string.Empty rather than null, so callers can
        /// concatenate or measure the result without a null check. The field is not readonly, so
        /// assigning a new lambda changes what every later caller gets.
        /// </summary>
        internal static Func<string> groupHelp = () => string.Empty;
        #endregion

        #region public static Func<string> menuCommandCenter
        /// <summary>
        /// The menu delegates return empty text as well; menuSelect is the one delegate-based menu
        /// that returns real text.
        /// </summary>
        internal static Func<string> menuCommandCenter = () => string.Empty;
        #endregion


        #region public static readonly ILocalizedString BtnDefaultCommandCenter
        /// <summary>
        /// Created by the static field initializers the first time the class is touched. The key
        /// must match a resource name that TranslationsLocalizedString can resolve, and every entry
        /// in this class passes true as the second argument.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultCommandCenter = new TranslationsLocalizedString("COMMAND_CENTER_PROPER_CASE", true);
        #endregion
        #region public static readonly ILocalizedString BtnCommandCenter
        /// <summary>
        /// Uses the same key as BtnDefaultCommandCenter, so both controls show identical text. They
        /// are separate instances, so changing the key of one leaves the other unchanged.
        /// </summary>
        internal static readonly ILocalizedString BtnCommandCenter = new TranslationsLocalizedString("COMMAND_CENTER_PROPER_CASE", true);
        #endregion
        #region public static readonly ILocalizedString BtnExcelShortcuts
        internal static readonly ILocalizedString BtnExcelShortcuts = new TranslationsLocalizedString("KEYBOARD_SHORTCUTS_PROPER_CASE", true);
        #endregion

        #region public static Func<string> groupInsert
        internal static Func<string> groupInsert = () => string.Empty;
        #endregion
        #region public static readonly ILocalizedString BtnInsertExcelTemplates
        /// <summary>
        /// The button text for templates is resolved through the generic workbooks key, not through
        /// a key of its own.
        /// </summary>
        internal static readonly ILocalizedString BtnInsertExcelTemplates = new TranslationsLocalizedString("WORKBOOKS_PROPER_CASE", true);
        #endregion

        #region public static Func<string> groupCharts
        internal static Func<string> groupCharts = () => string.Empty;
        #endregion

        #region public static readonly ILocalizedString BtnCopyChartDimensionsExcel
        /// <summary>
        /// The copy and paste chart-dimension entries use paired keys; keep them matched if either
        /// is renamed, so the two controls read consistently.
        /// </summary>
        internal static readonly ILocalizedString BtnCopyChartDimensionsExcel = new TranslationsLocalizedString("COPY_CHART_DIMENSIONS_PROPER_CASE", true);
        #endregion
        #region public static readonly ILocalizedString BtnPasteChartDimensionsExcel
        internal static readonly ILocalizedString BtnPasteChartDimensionsExcel = new TranslationsLocalizedString("PASTE_CHART_DIMENSIONS_PROPER_CASE", true);
        #endregion

        #region public static Func<string> btnDefaultCharts
        /// <summary>
        /// Unlike the ILocalizedString fields, this lambda reads the Translations property on each
        /// call, not once when the type initializes.
        /// </summary>
        internal static Func<string> btnDefaultCharts = () => Translations.CREATE_CHARTS_PROPER_CASE;
        #endregion

        #region public static Func<string> menuCharts
        internal static Func<string> menuCharts = () => string.Empty;
        #endregion

        #region public static readonly ILocalizedString BtnCreateMekkoChart
        /// <summary>
        /// The four chart-creation entries that follow are independent instances, each with its own
        /// resource key; adding a chart type means adding another field with a matching key.
        /// </summary>
        internal static readonly ILocalizedString BtnCreateMekkoChart = new TranslationsLocalizedString("CREATE_MEKKO_CHART_PROPER_CASE", true);
        #endregion
        #region public static readonly ILocalizedString BtnCreateSankeyChart
        internal static readonly ILocalizedString BtnCreateSankeyChart = new TranslationsLocalizedString("CREATE_SANKEY_CHART_PROPER_CASE", true);
        #endregion
        #region public static readonly ILocalizedString BtnCreateWaterfallChart
        internal static readonly ILocalizedString BtnCreateWaterfallChart = new TranslationsLocalizedString("CREATE_WATERFALL_CHART_PROPER_CASE", true);
        #endregion
        #region public static readonly ILocalizedString BtnCreateTornadoChart
        internal static readonly ILocalizedString BtnCreateTornadoChart = new TranslationsLocalizedString("CREATE_TORNADO_CHART_PROPER_CASE", true);
        #endregion

        #region public static Func<string> groupMove
        internal static Func<string> groupMove = () => string.Empty;
        #endregion
        #region public static readonly ILocalizedString BtnDefaultSwap
        /// <summary>
        /// Swap has a button entry here, while its menu counterpart menuSwap below is a delegate
        /// that yields empty text.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultSwap = new TranslationsLocalizedString("SWAP_POSITIONS_PROPER_CASE", true);
        #endregion

        #region public static Func<string> menuSwap
        internal static Func<string> menuSwap = () => string.Empty;
        #endregion

        #region public static readonly ILocalizedString BtnSwapFormat
        internal static readonly ILocalizedString BtnSwapFormat = new TranslationsLocalizedString("SWAP_FORMAT_ONLY_PROPER_CASE", true);
        #endregion

        #region public static readonly ILocalizedString BtnDefaultFlip
        internal static readonly ILocalizedString BtnDefaultFlip = new TranslationsLocalizedString("FLIP_PROPER_CASE", true);
        #endregion

        #region public static Func<string> menuFlip
        internal static Func<string> menuFlip = () => string.Empty;
        #endregion

        #region public static readonly ILocalizedString BtnFlipVertically
        /// <summary>
        /// The vertical flip entry reads the columns key and the horizontal flip entry the rows
        /// key; keep that pairing when editing either one, or the two buttons will show each
        /// other's text.
        /// </summary>
        internal static readonly ILocalizedString BtnFlipVertically = new TranslationsLocalizedString("FLIP_COLUMNS_PROPER_CASE", true);
        #endregion
        #region public static readonly ILocalizedString BtnFlipHorizontally
        internal static readonly ILocalizedString BtnFlipHorizontally = new TranslationsLocalizedString("FLIP_ROWS_PROPER_CASE", true);
        #endregion
        #region public static readonly ILocalizedString BtnTranspose
        /// <summary>
        /// Transpose shares the flip group's menu delegate context but has its own key, separate
        /// from the two flip keys.
        /// </summary>
        internal static readonly ILocalizedString BtnTranspose = new TranslationsLocalizedString("TRANSPOSE_PROPER_CASE", true);
        #endregion

        #region public static Func<string> groupMerge
        internal static Func<string> groupMerge = () => string.Empty;
        #endregion

        #region public static readonly ILocalizedString BtnCenterAcrossSelection
        internal static readonly ILocalizedString BtnCenterAcrossSelection = new TranslationsLocalizedString("CENTER_ACROSS_PROPER_CASE", true);
        #endregion

        #region public static readonly ILocalizedString BtnMergedCellsManager
        internal static readonly ILocalizedString BtnMergedCellsManager = new TranslationsLocalizedString("MERGED_CELLS_PROPER_CASE", true);
        #endregion
        #region public static readonly ILocalizedString BtnConcatenate
        /// <summary>
        /// Concatenate sits with the merge entries and, like them, is resolved from a fixed key
        /// when the class initializes.
        /// </summary>
        internal static readonly ILocalizedString BtnConcatenate = new TranslationsLocalizedString("CONCATENATE_PROPER_CASE", true);
        #endregion

        #region public static Func<string> groupText
        internal static Func<string> groupText = () => string.Empty;
        #endregion

        #region public static readonly ILocalizedString BtnDefaultCharacters
        /// <summary>
        /// The default characters button uses a combined add-or-remove key, while the two menu
        /// items below use separate add and remove keys.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultCharacters = new TranslationsLocalizedString("ADD_OR_REMOVE_CHARACTERS_PROPER_CASE", true);
        #endregion

        #region public static Func<string> menuCharacters
        internal static Func<string> menuCharacters = () => string.Empty;
        #endregion

        #region public static readonly ILocalizedString BtnCharactersAdd
        internal static readonly ILocalizedString BtnCharactersAdd = new TranslationsLocalizedString("ADD_CHARACTERS_PROPER_CASE", true);
        #endregion
        #region public static readonly ILocalizedString BtnCharactersRemove
        internal static readonly ILocalizedString BtnCharactersRemove = new TranslationsLocalizedString("REMOVE_CHARACTERS_PROPER_CASE", true);
        #endregion

        #region public static Func<string> btnDefaultCase
        /// <summary>
        /// The case entries below are all delegates, so their text is read through Translations at
        /// each invocation and follows whatever culture Translations is using at that moment.
        /// </summary>
        internal static Func<string> btnDefaultCase = () => Translations.CHANGE_CASE_PROPER_CASE;
        #endregion

        #region public static Func<string> menuCase
        internal static Func<string> menuCase = () => string.Empty;
        #endregion

        #region public static Func<string> btnCaseLower
        internal static Func<string> btnCaseLower = () => Translations.LOWER_CASE_PROPER_CASE;
        #endregion
        #region public static Func<string> btnCaseUpper
        internal static Func<string> btnCaseUpper = () => Translations.UPPER_CASE_PROPER_CASE;
        #endregion
        #region public static Func<string> btnCaseProper
        /// <summary>
        /// The proper-case entry reads the bare PROPER_CASE property; the other case entries use
        /// names that end in _PROPER_CASE.
        /// </summary>
        internal static Func<string> btnCaseProper = () => Translations.PROPER_CASE;
        #endregion
        #region public static Func<string> btnCaseSentence
        internal static Func<string> btnCaseSentence = () => Translations.SENTENCE_CASE_PROPER_CASE;
        #endregion
        #region public static Func<string> btnToggleCase
        internal static Func<string> btnToggleCase = () => Translations.TOGGLE_CASE_PROPER_CASE;
        #endregion

        #region public static Func<string> groupFormat
        internal static Func<string> groupFormat = () => string.Empty;
        #endregion

        #region public static Func<string> btnDefaultFormatNumbers
        /// <summary>
        /// The number-format entries return plain resource text and take no culture-dependent
        /// arguments, unlike the currency and date entries further down.
        /// </summary>
        internal static Func<string> btnDefaultFormatNumbers = () => Translations.FORMAT_NUMBERS_PROPER_CASE;
        #endregion

        #region public static Func<string> menuFormatNumbers
        internal static Func<string> menuFormatNumbers = () => string.Empty;
        #endregion

        #region public static Func<string> btnFormatAsNumbers
        internal static Func<string> btnFormatAsNumbers = () => Translations.FORMAT_AS_NUMBERS_PROPER_CASE;
        #endregion
        #region public static Func<string> btnFormatAsThousands
        internal static Func<string> btnFormatAsThousands = () => Translations.FORMAT_AS_THOUSANDS_PROPER_CASE;
        #endregion
        #region public static Func<string> btnFormatAsMillions
        internal static Func<string> btnFormatAsMillions = () => Translations.FORMAT_AS_MILLIONS_PROPER_CASE;
        #endregion
        #region public static Func<string> btnFormatAsBillions
        internal static Func<string> btnFormatAsBillions = () => Translations.FORMAT_AS_BILLIONS_PROPER_CASE;
        #endregion
        #region public static Func<string> btnFormatAsPercentagePoints
        /// <summary>
        /// The percentage-points and percentage-base-points entries read two distinct resource
        /// properties; each button shows its own text.
        /// </summary>
        internal static Func<string> btnFormatAsPercentagePoints = () => Translations.FORMAT_AS_PERCENTAGE_POINTS_PROPER_CASE;
        #endregion
        #region public static Func<string> btnFormatAsPercentageBasePoints
        internal static Func<string> btnFormatAsPercentageBasePoints = () => Translations.FORMAT_AS_PERCENTAGE_BASE_POINTS_PROPER_CASE;
        #endregion

        #region public static Func<string> btnDefaultFormatCurrency
        /// <summary>
        /// The default currency button returns fixed resource text, while the four currency items
        /// below insert the culture's currency symbol.
        /// </summary>
        internal static Func<string> btnDefaultFormatCurrency = () => Translations.FORMAT_CURRENCY_PROPER_CASE;
        #endregion

        #region public static Func<string> menuFormatCurrency
        internal static Func<string> menuFormatCurrency = () => string.Empty;
        #endregion

        #region public static Func<string> btnFormatCurrency
        /// <summary>
        /// NumberFormatInfo.CurrentInfo follows the current culture of the calling thread when the
        /// lambda runs, so under en-US the {0} placeholder receives "$" and under de-DE "€". If the
        /// resource text held no {0}, the symbol would be dropped, and a {1} placeholder would make
        /// string.Format throw FormatException.
        /// </summary>
        internal static Func<string> btnFormatCurrency = () => string.Format(
            Translations.FORMAT_AS_X_PROPER_CASE,
            NumberFormatInfo.CurrentInfo.CurrencySymbol);
        #endregion
        #region public static Func<string> btnFormatCurrencyAsThousands
        /// <summary>
        /// Builds its text the same way as btnFormatCurrency but with the thousands pattern. The
        /// symbol is looked up at each call, so switching cultures between calls changes the result
        /// without resetting the field.
        /// </summary>
        internal static Func<string> btnFormatCurrencyAsThousands = () => string.Format(
            Translations.FORMAT_AS_THOUSANDS_X_PROPER_CASE,
            NumberFormatInfo.CurrentInfo.CurrencySymbol);
        #endregion
        #region public static Func<string> btnFormatCurrencyAsMillions
        /// <summary>
        /// Same construction with the millions pattern; the pattern must carry exactly the single
        /// {0} placeholder that string.Format fills with the currency symbol.
        /// </summary>
        internal static Func<string> btnFormatCurrencyAsMillions = () => string.Format(
            Translations.FORMAT_AS_MILLIONS_X_PROPER_CASE,
            NumberFormatInfo.CurrentInfo.CurrencySymbol);
        #endregion
        #region public static Func<string> btnFormatCurrencyAsBillions
        /// <summary>
        /// Same construction with the billions pattern. The four currency delegates differ only in
        /// which Translations property supplies the pattern.
        /// </summary>
        internal static Func<string> btnFormatCurrencyAsBillions = () => string.Format(
            Translations.FORMAT_AS_BILLIONS_X_PROPER_CASE,
            NumberFormatInfo.CurrentInfo.CurrencySymbol);
        #endregion

        #region public static Func<string> btnDefaultFormatDate
        internal static Func<string> btnDefaultFormatDate = () => Translations.FORMAT_DATE_PROPER_CASE;
        #endregion

        #region public static Func<string> menuFormatDate
        internal static Func<string> menuFormatDate = () => string.Empty;
        #endregion

        #region public static Func<string> btnFormatDateAsYyyyMmDd
        /// <summary>
        /// The date separator for the current culture is inserted into the resource pattern at call
        /// time, for example "/" under en-US and "." under de-DE. The null-conditional operator
        /// would pass null if the format info were null, and string.Format writes a null argument
        /// as an empty string.
        /// </summary>
        internal static Func<string> btnFormatDateAsYyyyMmDd = () => string.Format(
            Translations.FORMAT_AS_YYYYXMMXDD_PROPER_CASE,
            DateTimeFormatInfo.CurrentInfo?.DateSeparator);
        #endregion
        #region public static Func<string> btnFormatDateAsDdMmYyyy
        /// <summary>
        /// Same construction as the year-month-day entry, with the day-month-year pattern; the one
        /// separator value fills the pattern's {0} slot wherever the pattern places it.
        /// </summary>
        internal static Func<string> btnFormatDateAsDdMmYyyy = () => string.Format(
            Translations.FORMAT_AS_DDXMMXYYYY_PROPER_CASE,
            DateTimeFormatInfo.CurrentInfo?.DateSeparator);
        #endregion
        #region public static Func<string> btnFormatDateAsMmDdYyyy
        /// <summary>
        /// Same construction again, with the month-day-year pattern; the three pattern delegates
        /// differ only in the Translations property they format.
        /// </summary>
        internal static Func<string> btnFormatDateAsMmDdYyyy = () => string.Format(
            Translations.FORMAT_AS_MMXDDXYYYY_PROPER_CASE,
            DateTimeFormatInfo.CurrentInfo?.DateSeparator);
        #endregion
        #region public static Func<string> btnFormatDateAsLongDate
        /// <summary>
        /// Unlike the three pattern entries above, this one inserts no separator and returns the
        /// resource text unchanged.
        /// </summary>
        internal static Func<string> btnFormatDateAsLongDate = () => Translations.FORMAT_AS_LONG_DATE_PROPER_CASE;
        #endregion

        #region public static readonly ILocalizedString BtnVerticalBorders
        /// <summary>
        /// The three border entries each resolve their own key once, at type initialization.
        /// </summary>
        internal static readonly ILocalizedString BtnVerticalBorders = new TranslationsLocalizedString("VERTICAL_BORDERS_PROPER_CASE", true);
        #endregion
        #region public static readonly ILocalizedString BtnHorizontalBorders
        internal static readonly ILocalizedString BtnHorizontalBorders = new TranslationsLocalizedString("HORIZONTAL_BORDERS_PROPER_CASE", true);
        #endregion
        #region public static readonly ILocalizedString BtnAllBorders
        internal static readonly ILocalizedString BtnAllBorders = new TranslationsLocalizedString("ALL_BORDERS_PROPER_CASE", true);
        #endregion
        #region public static readonly ILocalizedString MenuRowStyles
        /// <summary>
        /// The row-styles menu is the one menu held as an ILocalizedString instead of a delegate,
        /// and its key, like the next one's, has no _PROPER_CASE suffix.
        /// </summary>
        internal static readonly ILocalizedString MenuRowStyles = new TranslationsLocalizedString("ROW_STYLES", true);
        #endregion
        #region public static readonly ILocalizedString BtnSelectRowStylesLibrary
        internal static readonly ILocalizedString BtnSelectRowStylesLibrary = new TranslationsLocalizedString("SELECT_NEW_ROW_STYLES", true);
        #endregion

        #region public static Func<string> groupCells
        internal static Func<string> groupCells = () => string.Empty;
        #endregion

        #region public static readonly ILocalizedString BtnDefaultSelect
        /// <summary>
        /// The default select button and menuSelect read the same resource name, one through this
        /// fixed instance and the other through the Translations property on each call, so both
        /// show the same wording.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultSelect = new TranslationsLocalizedString("SELECT_CELLS_MEETING_SPECIFIED_CONDITION_PROPER_CASE", true);
        #endregion

        #region public static Func<string> menuSelect
        /// <summary>
        /// This is the only menu delegate that returns real text instead of string.Empty.
        /// </summary>
        internal static Func<string> menuSelect = () => Translations.SELECT_CELLS_MEETING_SPECIFIED_CONDITION_PROPER_CASE;
        #endregion

        #region public static readonly ILocalizedString BtnSelectFillColor
        /// <summary>
        /// The select-by-format entries that follow each map to their own key; the selection they
        /// describe is carried only by the key name.
        /// </summary>
        internal static readonly ILocalizedString BtnSelectFillColor = new TranslationsLocalizedString("SELECT_CELLS_WITH_SAME_FILL_COLOR_PROPER_CASE", true);
        #endregion
        #region public static readonly ILocalizedString BtnSelectTextColor
        internal static readonly ILocalizedString BtnSelectTextColor = new TranslationsLocalizedString("SELECT_CELLS_WITH_SAME_TEXT_COLOR_PROPER_CASE", true);
        #endregion
        #region public static readonly ILocalizedString BtnSelectBold
        internal static readonly ILocalizedString BtnSelectBold = new TranslationsLocalizedString("SELECT_CELLS_WITH_BOLD_TEXT_PROPER_CASE", true);
        #endregion
        #region public static readonly ILocalizedString BtnSelectItalic
        internal static readonly ILocalizedString BtnSelectItalic = new TranslationsLocalizedString("SELECT_CELLS_WITH_ITALIC_TEXT_PROPER_CASE", true);
        #endregion
        #region public static readonly ILocalizedString BtnSelectUnderline
        internal static readonly ILocalizedString BtnSelectUnderline = new TranslationsLocalizedString("SELECT_CELLS_WITH_UNDERLINED_TEXT_PROPER_CASE", true);
        #endregion
        #region public static readonly ILocalizedString BtnSelectVisible
        internal static readonly ILocalizedString BtnSelectVisible = new TranslationsLocalizedString("SELECT_VISIBLE_CELLS_PROPER_CASE", true);
        #endregion
        #region public static readonly ILocalizedString BtnSelectMergedCells
        internal static readonly ILocalizedString BtnSelectMergedCells = new TranslationsLocalizedString("SELECT_MERGED_CELLS_PROPER_CASE", true);
        #endregion
        #region public static readonly ILocalizedString BtnShowAllCells
        /// <summary>
        /// The show-all-cells and linked-picture entries sit with the select entries, each resolved
        /// from its own key.
        /// </summary>
        internal static readonly ILocalizedString BtnShowAllCells = new TranslationsLocalizedString("SHOW_ALL_CELLS_PROPER_CASE", true);
        #endregion
        #region public static readonly ILocalizedString BtnCreateLinkedPicture
        internal static readonly ILocalizedString BtnCreateLinkedPicture = new TranslationsLocalizedString("CREATE_LINKED_PICTURE_PROPER_CASE", true);
        #endregion

        #region public static Func<string> groupClean
        internal static Func<string> groupClean = () => string.Empty;
        #endregion
        #region public static readonly ILocalizedString BtnDeleteEmptyCells
        /// <summary>
        /// The clean group holds two fixed entries, each with its own key.
        /// </summary>
        internal static readonly ILocalizedString BtnDeleteEmptyCells = new TranslationsLocalizedString("DELETE_EMPTY_CELLS_PROPER_CASE", true);
        #endregion
        #region public static readonly ILocalizedString BtnCleanFormulas
        internal static readonly ILocalizedString BtnCleanFormulas = new TranslationsLocalizedString("CLEAN_FORMULAS_PROPER_CASE", true);
        #endregion

        #region public static Func<string> groupData
        internal static Func<string> groupData = () => string.Empty;
        #endregion
        #region public static readonly ILocalizedString BtnCopyPasteVisibleCells
        /// <summary>
        /// The copy-paste and unpivot entries are separate instances with unrelated keys.
        /// </summary>
        internal static readonly ILocalizedString BtnCopyPasteVisibleCells = new TranslationsLocalizedString("COPY_PASTE_VISIBLE_CELLS_ONLY_PROPER_CASE", true);
        #endregion
        #region public static readonly ILocalizedString BtnUnPivotTable
        internal static readonly ILocalizedString BtnUnPivotTable = new TranslationsLocalizedString("UNPIVOT_TABLE_PROPER_CASE", true);
        #endregion

        #region public static Func<string> groupPreferences
        internal static Func<string> groupPreferences = () => string.Empty;
        #endregion
        #region public static readonly ILocalizedString BtnPointerOnOff
        /// <summary>
        /// The three on-off preference entries use one key each, so a single text covers both
        /// states of a toggle.
        /// </summary>
        internal static readonly ILocalizedString BtnPointerOnOff = new TranslationsLocalizedString("POINTER_ON_OFF_PROPER_CASE", true);
        #endregion
        #region public static readonly ILocalizedString BtnAutoFitOnOff
        internal static readonly ILocalizedString BtnAutoFitOnOff = new TranslationsLocalizedString("AUTOFIT_ON_OFF_PROPER_CASE", true);
        #endregion
        #region public static readonly ILocalizedString BtnCalendarOnOff
        internal static readonly ILocalizedString BtnCalendarOnOff = new TranslationsLocalizedString("CALENDAR_ON_OFF_PROPER_CASE", true);
        #endregion

        #region public static Func<string> groupFormulas
        internal static Func<string> groupFormulas = () => string.Empty;
        #endregion
        #region public static readonly ILocalizedString BtnChangeAbsoluteRelative
        /// <summary>
        /// The absolute-or-relative conversion entry is resolved from one combined key, so a single
        /// text covers both directions.
        /// </summary>
        internal static readonly ILocalizedString BtnChangeAbsoluteRelative = new TranslationsLocalizedString("CONVERT_FORMULAS_ABSOLUTE_OR_RELATIVE_PROPER_CASE", true);
        #endregion
        #region public static readonly ILocalizedString BtnCalculateSelection
        internal static readonly ILocalizedString BtnCalculateSelection = new TranslationsLocalizedString("CALCULATE_SELECTION_PROPER_CASE", true);
        #endregion
        #region public static readonly ILocalizedString BtnAdvancedFunctions
        internal static readonly ILocalizedString BtnAdvancedFunctions = new TranslationsLocalizedString("ADVANCED_FUNCTIONS_PROPER_CASE", true);
        #endregion
        #region public static readonly ILocalizedString BtnEditDirectlyInCells
        /// <summary>
        /// The field named for direct cell editing reads the key for toggling between edit and
        /// audit modes; rename the key, not the field, if that text changes.
        /// </summary>
        internal static readonly ILocalizedString BtnEditDirectlyInCells = new TranslationsLocalizedString("TOGGLE_BETWEEN_EDIT_AND_AUDIT_MODES_PROPER_CASE", true);
        #endregion
        #region public static readonly ILocalizedString BtnPasteExactFormula
        internal static readonly ILocalizedString BtnPasteExactFormula = new TranslationsLocalizedString("PASTE_EXACT_FORMULA_PROPER_CASE", true);
        #endregion

        #region public static Func<string> groupFile
        internal static Func<string> groupFile = () => string.Empty;
        #endregion

        #region public static readonly ILocalizedString BtnDefaultSaveAndSend
        /// <summary>
        /// The default save-and-send button has fixed text, while its menu delegate below returns
        /// empty text.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultSaveAndSend = new TranslationsLocalizedString("SAVE_AND_SEND_PROPER_CASE", true);
        #endregion

        #region public static Func<string> menuSaveAndSend
        internal static Func<string> menuSaveAndSend = () => string.Empty;
        #endregion

        #region public static readonly ILocalizedString BtnFileSendAsAttachment
        /// <summary>
        /// The file entries that follow are fixed instances, one per key, created together when the
        /// class initializes.
        /// </summary>
        internal static readonly ILocalizedString BtnFileSendAsAttachment = new TranslationsLocalizedString("SEND_AS_ATTACHMENT_PROPER_CASE", true);
        #endregion
        #region public static readonly ILocalizedString BtnFileSaveWorkbook
        internal static readonly ILocalizedString BtnFileSaveWorkbook = new TranslationsLocalizedString("SAVE_WORKBOOK_PROPER_CASE", true);
        #endregion
        #region public static readonly ILocalizedString BtnRenameWorkbook
        internal static readonly ILocalizedString BtnRenameWorkbook = new TranslationsLocalizedString("RENAME_WORKBOOK_PROPER_CASE", true);
        #endregion
        #region public static readonly ILocalizedString BtnAddPassword
        /// <summary>
        /// The add-password and remove-password entries use two distinct keys, so each button shows
        /// its own text.
        /// </summary>
        internal static readonly ILocalizedString BtnAddPassword = new TranslationsLocalizedString("ADD_PASSWORD_PROPER_CASE", true);
        #endregion
        #region public static readonly ILocalizedString BtnRemovePassword
        internal static readonly ILocalizedString BtnRemovePassword = new TranslationsLocalizedString("REMOVE_PASSWORD_PROPER_CASE", true);
        #endregion
                
        #endregion


    }
    #endregion

}
