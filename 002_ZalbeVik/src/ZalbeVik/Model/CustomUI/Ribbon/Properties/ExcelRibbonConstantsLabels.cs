/*
 * Supplies the display texts for a set of ribbon groups and buttons as static fields that callers
 * read when they build or refresh labels. Two forms are used. Func<string> fields read a
 * Translations property, or format a culture-dependent string, each time they are invoked.
 * ILocalizedString objects are created once during type initialization, either from a key string
 * or from NotLocalizedString.Empty(). The regions only mirror the ribbon's grouping, and no call
 * order is needed because every value is ready once the class is first touched.
 */
using System;
using System.Globalization;
using PuCommon.Model.Localization;
using ElroFen.Properties;

namespace ZalbeVik.Model.CustomUI.Ribbon.Properties
{
    /// <summary>
    /// Holds no instance members, so it only contains static labels. Each lambda field is neither
    /// readonly nor private, so any code in the assembly can assign a new delegate, and every later
    /// reader of that field then gets it.
    /// </summary>
    internal class ExcelRibbonConstantsLabels
    {
        #region Group Help

        /// <summary>
        /// Invoking the delegate reads Translations.HELP at that moment rather than at type
        /// initialization, so the text follows whatever the property yields on each call.
        /// </summary>
        internal static Func<string> groupHelp = () => Translations.HELP;

        #endregion

        #region Group Quick Access

        /// <summary>
        /// Built through NotLocalizedString.Empty() instead of a translation key, so this label is
        /// not taken from the Translations table; the same factory backs the other keyless entries
        /// below.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultCommandCenter = NotLocalizedString.Empty();
        /// <summary>
        /// The key is a plain string, so a misspelled key is not caught by the compiler, unlike the
        /// Translations property reads in the lambda fields. It must match an entry the translation
        /// lookup knows.
        /// </summary>
        internal static readonly ILocalizedString BtnCommandCenter = new TranslationsLocalizedString("COMMAND_CENTER");
        internal static readonly ILocalizedString BtnExcelShortcuts = new TranslationsLocalizedString("KEYBOARD_SHORTCUTS");

        #endregion

        #region Group Insert

        internal static Func<string> groupInsert = () => Translations.INSERT;

        internal static readonly ILocalizedString BtnInsertExcelTemplates = new TranslationsLocalizedString("WORKBOOKS");

        #endregion

        #region Group Charts

        internal static Func<string> groupCharts = () => Translations.CHARTS;

        /// <summary>
        /// Both chart-dimension entries use NotLocalizedString.Empty() rather than a key.
        /// </summary>
        internal static readonly ILocalizedString BtnCopyChartDimensionsExcel = NotLocalizedString.Empty();
        internal static readonly ILocalizedString BtnPasteChartDimensionsExcel = NotLocalizedString.Empty(); // CHART DIMENSION

        /// <summary>
        /// Returns the same text as groupCharts, since both read Translations.CHARTS; changing that
        /// one resource changes both the group caption and this button.
        /// </summary>
        internal static Func<string> btnDefaultCharts = () => Translations.CHARTS;
        internal static readonly ILocalizedString BtnCreateMekkoChart = new TranslationsLocalizedString("CREATE_MEKKO_CHART");
        internal static readonly ILocalizedString BtnCreateSankeyChart = new TranslationsLocalizedString("CREATE_SANKEY_CHART");
        internal static readonly ILocalizedString BtnCreateWaterfallChart = new TranslationsLocalizedString("CREATE_WATERFALL_CHART");
        internal static readonly ILocalizedString BtnCreateTornadoChart = new TranslationsLocalizedString("CREATE_TORNADO_CHART");

        #endregion

        #region Group Tools

        #region Sub group Move ranges

        internal static Func<string> groupMove = () => Translations.MOVE;

        /// <summary>
        /// The key passed to TranslationsLocalizedString can differ from the field name, as with
        /// SWAP_FORMAT_ONLY below. The key, not the field name, is what reaches the lookup.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultSwap = new TranslationsLocalizedString("SWAP");
        internal static readonly ILocalizedString BtnSwapFormat = new TranslationsLocalizedString("SWAP_FORMAT_ONLY");

        internal static readonly ILocalizedString BtnDefaultFlip = new TranslationsLocalizedString("FLIP");
        internal static readonly ILocalizedString BtnFlipVertically = new TranslationsLocalizedString("FLIP_COLUMNS");
        internal static readonly ILocalizedString BtnFlipHorizontally = new TranslationsLocalizedString("FLIP_ROWS");
        internal static readonly ILocalizedString BtnTranspose = new TranslationsLocalizedString("TRANSPOSE");

        #endregion

        #region Sub group Merge ranges

        internal static Func<string> groupMerge = () => Translations.MERGE;

        internal static readonly ILocalizedString BtnCenterAcrossSelection = new TranslationsLocalizedString("CENTER_ACROSS");
        internal static readonly ILocalizedString BtnMergedCellsManager = new TranslationsLocalizedString("MERGED_CELLS");
        internal static readonly ILocalizedString BtnConcatenate = new TranslationsLocalizedString("CONCATENATE");

        #endregion

        #region Sub group Text

        #region Characters

        internal static Func<string> groupText = () => Translations.TEXT;

        internal static readonly ILocalizedString BtnDefaultCharacters = new TranslationsLocalizedString("CHARACTERS");
        internal static readonly ILocalizedString BtnCharactersAdd = new TranslationsLocalizedString("ADD_CHARACTERS");
        internal static readonly ILocalizedString BtnCharactersRemove = new TranslationsLocalizedString("REMOVE_CHARACTERS");

        #endregion

        #region Change case

        /// <summary>
        /// All six case labels are delegates, so each call returns the current value of its
        /// Translations property. To see later changes, callers must invoke them each time rather
        /// than keep an earlier result.
        /// </summary>
        internal static Func<string> btnDefaultCase = () => Translations.CHANGE_CASE;
        internal static Func<string> btnCaseLower = () => Translations.LOWER_CASE;
        internal static Func<string> btnCaseUpper = () => Translations.UPPER_CASE;
        internal static Func<string> btnCaseProper = () => Translations.PROPER_CASE;
        internal static Func<string> btnCaseSentence = () => Translations.SENTENCE_CASE;
        internal static Func<string> btnToggleCase = () => Translations.TOGGLE_CASE;

        #endregion

        #region Format text

        internal static Func<string> groupFormat = () => Translations.FORMAT;

        /// <summary>
        /// The number-format labels are plain property reads; only the currency and date entries
        /// below insert runtime values.
        /// </summary>
        internal static Func<string> btnDefaultFormatNumbers = () => Translations.FORMAT_NUMBERS;
        internal static Func<string> btnFormatAsNumbers = () => Translations.FORMAT_AS_NUMBERS;
        internal static Func<string> btnFormatAsThousands = () => Translations.FORMAT_AS_THOUSANDS;
        internal static Func<string> btnFormatAsMillions = () => Translations.FORMAT_AS_MILLIONS;
        internal static Func<string> btnFormatAsBillions = () => Translations.FORMAT_AS_BILLIONS;
        internal static Func<string> btnFormatAsPercentagePoints = () => Translations.FORMAT_AS_PERCENTAGE_POINTS;
        internal static Func<string> btnFormatAsPercentageBasePoints = () => Translations.FORMAT_AS_PERCENTAGE_BASE_POINTS;

        internal static Func<string> btnDefaultFormatCurrency = () => Translations.FORMAT_CURRENCY;
        /// <summary>
        /// Formats the translated pattern with the current culture's currency symbol, read from
        /// NumberFormatInfo.CurrentInfo on every call. For example, under en-US the argument is "$"
        /// and under de-DE it is "€", and it fills a {0} placeholder in the pattern. string.Format
        /// throws FormatException if the pattern uses a placeholder index above 0 or has unbalanced
        /// braces.
        /// </summary>
        internal static Func<string> btnFormatCurrency = () => string.Format(Translations.FORMAT_AS_X, NumberFormatInfo.CurrentInfo.CurrencySymbol);
        /// <summary>
        /// Same scheme for thousands, millions and billions: each has its own pattern and the same
        /// single currency-symbol argument.
        /// </summary>
        internal static Func<string> btnFormatCurrencyAsThousands = () => string.Format(Translations.FORMAT_AS_THOUSANDS_X, NumberFormatInfo.CurrentInfo.CurrencySymbol);
        internal static Func<string> btnFormatCurrencyAsMillions = () => string.Format(Translations.FORMAT_AS_MILLIONS_X, NumberFormatInfo.CurrentInfo.CurrencySymbol);
        internal static Func<string> btnFormatCurrencyAsBillions = () => string.Format(Translations.FORMAT_AS_BILLIONS_X, NumberFormatInfo.CurrentInfo.CurrencySymbol);

        internal static Func<string> btnDefaultFormatDate = () => Translations.FORMAT_DATE;
        /// <summary>
        /// Inserts the current culture's date separator into the pattern, for example "/" under
        /// en-US or "." under de-DE. The ?. operator turns a null CurrentInfo into a null argument,
        /// which string.Format writes as an empty string instead of throwing.
        /// </summary>
        internal static Func<string> btnFormatDateAsYyyyMmDd = () => string.Format(Translations.FORMAT_AS_YYYYXMMXDD, DateTimeFormatInfo.CurrentInfo?.DateSeparator);
        internal static Func<string> btnFormatDateAsDdMmYyyy = () => string.Format(Translations.FORMAT_AS_DDXMMXYYYY, DateTimeFormatInfo.CurrentInfo?.DateSeparator);
        internal static Func<string> btnFormatDateAsMmDdYyyy = () => string.Format(Translations.FORMAT_AS_MMXDDXYYYY, DateTimeFormatInfo.CurrentInfo?.DateSeparator);
        /// <summary>
        /// Takes no separator, so it is a plain property read like the number-format labels.
        /// </summary>
        internal static Func<string> btnFormatDateAsLongDate = () => Translations.FORMAT_AS_LONG_DATE;

        #endregion

        #region Borders

        /// <summary>
        /// The three border labels use NotLocalizedString.Empty(), like the chart-dimension and
        /// quick-access entries above.
        /// </summary>
        internal static readonly ILocalizedString BtnVerticalBorders = NotLocalizedString.Empty();
        internal static readonly ILocalizedString BtnHorizontalBorders = NotLocalizedString.Empty();
        internal static readonly ILocalizedString BtnAllBorders = NotLocalizedString.Empty();

        #endregion

        #region Style

        internal static readonly ILocalizedString MenuRowStyles = new TranslationsLocalizedString("ROW_STYLES");
        internal static readonly ILocalizedString BtnSelectRowStylesLibrary = new TranslationsLocalizedString("SELECT_NEW_ROW_STYLES");

        #endregion

        #endregion

        #region Sub group Cells

        #region Selectors

        internal static Func<string> groupCells = () => Translations.CELLS;

        internal static readonly ILocalizedString BtnDefaultSelect = new TranslationsLocalizedString("SELECT_CELLS");
        internal static readonly ILocalizedString BtnSelectFillColor = new TranslationsLocalizedString("SELECT_CELLS_WITH_SAME_FILL_COLOR");
        internal static readonly ILocalizedString BtnSelectTextColor = new TranslationsLocalizedString("SELECT_CELLS_WITH_SAME_TEXT_COLOR");
        internal static readonly ILocalizedString BtnSelectBold = new TranslationsLocalizedString("SELECT_CELLS_WITH_BOLD_TEXT");
        internal static readonly ILocalizedString BtnSelectItalic = new TranslationsLocalizedString("SELECT_CELLS_WITH_ITALIC_TEXT");
        internal static readonly ILocalizedString BtnSelectUnderline = new TranslationsLocalizedString("SELECT_CELLS_WITH_UNDERLINED_TEXT");
        internal static readonly ILocalizedString BtnSelectVisible = new TranslationsLocalizedString("SELECT_VISIBLE_CELLS");
        internal static readonly ILocalizedString BtnSelectMergedCells = new TranslationsLocalizedString("SELECT_MERGED_CELLS");
        internal static readonly ILocalizedString BtnShowAllCells = new TranslationsLocalizedString("SHOW_ALL_CELLS");

        #endregion

        internal static readonly ILocalizedString BtnCreateLinkedPicture = new TranslationsLocalizedString("LINKED_PICTURE_SHORT");

        #endregion

        #region Sub group Cleaner

        internal static Func<string> groupClean = () => Translations.CLEANER;

        internal static readonly ILocalizedString BtnDeleteEmptyCells = new TranslationsLocalizedString("DELETE_EMPTY_CELLS");
        internal static readonly ILocalizedString BtnCleanFormulas = new TranslationsLocalizedString("CLEAN_FORMULAS");

        #endregion

        #region Sub group Data

        internal static Func<string> groupData = () => Translations.DATA;

        internal static readonly ILocalizedString BtnCopyPasteVisibleCells = new TranslationsLocalizedString("PASTE_VISIBLE_ONLY");
        internal static readonly ILocalizedString BtnUnPivotTable = new TranslationsLocalizedString("UNPIVOT");

        #endregion

        #region Sub group Preferences

        internal static Func<string> groupPreferences = () => Translations.PREFERENCES;

        /// <summary>
        /// The keys hold only the feature name. The field names end in OnOff, but no on or off
        /// wording is part of the key.
        /// </summary>
        internal static readonly ILocalizedString BtnPointerOnOff = new TranslationsLocalizedString("POINTER");
        internal static readonly ILocalizedString BtnAutoFitOnOff = new TranslationsLocalizedString("AUTOFIT");
        internal static readonly ILocalizedString BtnCalendarOnOff = new TranslationsLocalizedString("CALENDAR");

        #endregion

        #region Sub group Formulas

        internal static Func<string> groupFormulas = () => Translations.FORMULAS;

        internal static readonly ILocalizedString BtnChangeAbsoluteRelative = new TranslationsLocalizedString("ABSOLUTE_RELATIVE");
        internal static readonly ILocalizedString BtnCalculateSelection = new TranslationsLocalizedString("CALCULATE_SELECTION");
        internal static readonly ILocalizedString BtnAdvancedFunctions = new TranslationsLocalizedString("ADVANCED_FUNCTIONS");
        /// <summary>
        /// Two formula entries use NotLocalizedString.Empty() instead of a key.
        /// </summary>
        internal static readonly ILocalizedString BtnEditDirectlyInCells = NotLocalizedString.Empty();
        internal static readonly ILocalizedString BtnPasteExactFormula = NotLocalizedString.Empty();

        #endregion

        #region Sub group File

        internal static Func<string> groupFile = () => Translations.FILE;

        /// <summary>
        /// The file sub group's Default entry has no key, while each of the five file actions below
        /// has one.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultSaveAndSend = NotLocalizedString.Empty();

        internal static readonly ILocalizedString BtnFileSendAsAttachment = new TranslationsLocalizedString("SEND_WORKBOOK");
        internal static readonly ILocalizedString BtnFileSaveWorkbook = new TranslationsLocalizedString("SAVE_WORKBOOK");
        internal static readonly ILocalizedString BtnRenameWorkbook = new TranslationsLocalizedString("RENAME_WORKBOOK");
        internal static readonly ILocalizedString BtnAddPassword = new TranslationsLocalizedString("ADD_PASSWORD");
        /// <summary>
        /// Last field. Like the rest, it is static readonly and initialized in textual order, so it
        /// is set when the class is first used and cannot be reassigned afterwards.
        /// </summary>
        internal static readonly ILocalizedString BtnRemovePassword = new TranslationsLocalizedString("REMOVE_PASSWORD");

        #endregion

        #endregion
    }
}
