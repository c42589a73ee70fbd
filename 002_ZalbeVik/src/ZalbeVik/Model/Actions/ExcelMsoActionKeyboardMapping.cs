/*
 * Builds the Excel set of keyboard-shortcut actions on top of the shared MsoActionKeyboardMapping
 * base class. The constructor resolves an IMsoKeysProviderFactory from the injected service
 * provider, creates a keys provider from it and passes both to the base, keeping the service
 * provider for later use. RegisterKeyboardShortcuts feeds a fixed list of command ids into the
 * inherited RegisterAction and then calls the base method. The list is grouped by area: clipboard,
 * font, borders, alignment, number formats, conditional formatting, styles, cells, fill, clear,
 * sort and filter, and find and select. The CreateMsoAction override is the hook that turns one id
 * with its keys into an ExcelMsoAction.
 */
using PowerUser.Model.Actions.Keyboard;
using PowerUser.Model.Services;
using PuCommon.Model.Actions;

namespace ZalbeVik.Model.Actions
{
  /// <summary>
  /// The class is internal, so only code in this assembly can construct it. Its only state of its
  /// own is the service provider that it hands to each action it creates.
  /// </summary>
  internal class ExcelMsoActionKeyboardMapping : MsoActionKeyboardMapping
  {
    /// <summary>
    /// The class keeps its own reference to the provider, even though the base also receives it,
    /// because CreateMsoAction passes it to every ExcelMsoAction it builds.
    /// </summary>
    private readonly IPuServiceProvider _puServiceProvider;

    /// <summary>
    /// GetService and CreateMsoKeysProvider run inside the base initializer, before this
    /// constructor's body. The provider must therefore be non-null and already able to resolve
    /// IMsoKeysProviderFactory when the mapping is constructed. The field below is assigned only
    /// after the base constructor returns, so during base construction it is still unset.
    /// </summary>
    public ExcelMsoActionKeyboardMapping(IPuServiceProvider puServiceProvider)
      : base(puServiceProvider, puServiceProvider.GetService<IMsoKeysProviderFactory>().CreateMsoKeysProvider())
    {
      _puServiceProvider = puServiceProvider;
    }

    /// <summary>
    /// All four arguments pass straight through to ExcelMsoAction together with the stored
    /// provider. Nothing is changed on the way, so a difference between keys and defaultKeys
    /// reaches the action exactly as the caller supplied it.
    /// </summary>
    protected override IPuAction CreateMsoAction(string msoId, PuKeys keys, PuKeys defaultKeys, bool isKeyEditable)
    {
      return new ExcelMsoAction(msoId, keys, defaultKeys, _puServiceProvider, isKeyEditable);
    }

    /// <summary>
    /// Each Excel entry below passes true as the second argument to RegisterAction. Changing that
    /// value for one line affects only that command. The entries are registered one at a time in
    /// the order written, and the base registrations come after all of them.
    /// </summary>
    public override void RegisterKeyboardShortcuts()
    {
      // The clipboard entries come first: paste variants, copy as picture, format painter and the
      // clipboard pane.
      RegisterAction(ExcelMsoCommandsIds.PASTE_USING_TEXT_IMPORT_WIZARD, true);
      RegisterAction(ExcelMsoCommandsIds.PASTE_REFRESHABLE_WEB_QUERY, true);
      RegisterAction(ExcelMsoCommandsIds.COPY_AS_PICTURE, true);
      // Some ids, such as this one, are written as string literals instead of ExcelMsoCommandsIds
      // constants. The compiler cannot check a literal, so a misspelt one is still registered,
      // just under an id that does not match the intended command.
      RegisterAction("FormatPainter", true);
      RegisterAction("ShowClipboard", true);
      RegisterAction(ExcelMsoCommandsIds.UNDERLINE_DOUBLE, true);
      // This border group contains every border constant, including the draw, erase and dialog
      // commands, and each one gets its own registration. Adding a new border command needs a new
      // line here.
      RegisterAction(ExcelMsoCommandsIds.BORDER_BOTTOM_NO_TOGGLE, true);
      RegisterAction(ExcelMsoCommandsIds.BORDER_TOP_NO_TOGGLE, true);
      RegisterAction(ExcelMsoCommandsIds.BORDER_LEFT_NO_TOGGLE, true);
      RegisterAction(ExcelMsoCommandsIds.BORDER_RIGHT_NO_TOGGLE, true);
      RegisterAction(ExcelMsoCommandsIds.BORDER_NONE, true);
      RegisterAction(ExcelMsoCommandsIds.BORDERS_ALL, true);
      RegisterAction(ExcelMsoCommandsIds.BORDER_OUTSIDE, true);
      RegisterAction(ExcelMsoCommandsIds.BORDER_THICK_OUTSIDE, true);
      RegisterAction(ExcelMsoCommandsIds.BORDER_DOUBLE_BOTTOM, true);
      RegisterAction(ExcelMsoCommandsIds.BORDER_THICK_BOTTOM, true);
      RegisterAction(ExcelMsoCommandsIds.BORDER_TOP_AND_BOTTOM, true);
      RegisterAction(ExcelMsoCommandsIds.BORDER_TOP_AND_THICK_BOTTOM, true);
      RegisterAction(ExcelMsoCommandsIds.BORDER_TOP_AND_DOUBLE_BOTTOM, true);
      RegisterAction(ExcelMsoCommandsIds.BORDER_DRAW_LINE, true);
      RegisterAction(ExcelMsoCommandsIds.BORDER_DRAW_GRID, true);
      RegisterAction(ExcelMsoCommandsIds.BORDER_ERASE, true);
      RegisterAction(ExcelMsoCommandsIds.BORDER_MORE_COLORS_DIALOG, true);
      RegisterAction(ExcelMsoCommandsIds.BORDERS_MORE_DIALOG, true);
      RegisterAction(ExcelMsoCommandsIds.FONT_SHADING_COLOR_MORE_COLORS_DIALOG, true);
      RegisterAction(ExcelMsoCommandsIds.FONT_COLOR_MORE_COLORS_DIALOG_EXCEL, true);
      RegisterAction(ExcelMsoCommandsIds.PHONETIC_GUIDE_MENU, true);
      RegisterAction(ExcelMsoCommandsIds.PHONETIC_GUIDE_FIELD_SHOW, true);
      RegisterAction(ExcelMsoCommandsIds.PHONETIC_GUIDE_EDIT, true);
      RegisterAction(ExcelMsoCommandsIds.FORMAT_CELLS_FONT_DIALOG, true);
      // The alignment and text orientation entries start here. Among them,
      // TextDirectionLeftToRight, TextDirectionRightToLeft, AlignLeft, AlignCenter and AlignRight
      // are literals, while the rest come from the constants class.
      RegisterAction(ExcelMsoCommandsIds.ALIGN_TOP_EXCEL, true);
      RegisterAction(ExcelMsoCommandsIds.ALIGN_MIDDLE_EXCEL, true);
      RegisterAction(ExcelMsoCommandsIds.ALIGN_BOTTOM_EXCEL, true);
      RegisterAction(ExcelMsoCommandsIds.TEXT_ORIENTATION_ANGLE_COUNTERCLOCKWISE, true);
      RegisterAction(ExcelMsoCommandsIds.TEXT_ORIENTATION_ANGLE_CLOCKWISE, true);
      RegisterAction(ExcelMsoCommandsIds.TEXT_ORIENTATION_VERTICAL, true);
      RegisterAction(ExcelMsoCommandsIds.TEXT_ORIENTATION_ROTATE_UP, true);
      RegisterAction(ExcelMsoCommandsIds.TEXT_ORIENTATION_ROTATE_DOWN, true);
      RegisterAction(ExcelMsoCommandsIds.CELL_ALIGNMENT_OPTIONS, true);
      RegisterAction("TextDirectionLeftToRight", true);
      RegisterAction("TextDirectionRightToLeft", true);
      RegisterAction(ExcelMsoCommandsIds.TEXT_DIRECTION_CONTEXT, true);
      RegisterAction("AlignLeft", true);
      RegisterAction("AlignCenter", true);
      RegisterAction("AlignRight", true);
      RegisterAction(ExcelMsoCommandsIds.INDENT_DECREASE_EXCEL, true);
      RegisterAction(ExcelMsoCommandsIds.INDENT_INCREASE_EXCEL, true);
      RegisterAction(ExcelMsoCommandsIds.WRAP_TEXT, true);
      RegisterAction(ExcelMsoCommandsIds.MERGE_CENTER, true);
      RegisterAction(ExcelMsoCommandsIds.MERGE_CELLS_ACROSS, true);
      RegisterAction(ExcelMsoCommandsIds.MERGE_CELLS, true);
      RegisterAction(ExcelMsoCommandsIds.UNMERGE_CELLS, true);
      RegisterAction(ExcelMsoCommandsIds.NUMBER_FORMATS_DIALOG, true);
      // ACCOUNTING_FORMAT, ACCOUNTING_FORMAT_EXCEL and ACCOUNTING_FORMAT_MORE_EXCEL are three
      // separate constants. Each gets its own registration, so removing one leaves the other two
      // in place.
      RegisterAction(ExcelMsoCommandsIds.ACCOUNTING_FORMAT, true);
      RegisterAction(ExcelMsoCommandsIds.ACCOUNTING_FORMAT_EXCEL, true);
      RegisterAction(ExcelMsoCommandsIds.ACCOUNTING_FORMAT_MORE_EXCEL, true);
      RegisterAction(ExcelMsoCommandsIds.PERCENT_STYLE, true);
      RegisterAction(ExcelMsoCommandsIds.COMMA_STYLE, true);
      RegisterAction(ExcelMsoCommandsIds.DECIMALS_INCREASE, true);
      RegisterAction(ExcelMsoCommandsIds.DECIMALS_DECREASE, true);
      RegisterAction(ExcelMsoCommandsIds.FORMAT_CELLS_NUMBER_DIALOG, true);
      // This conditional formatting block covers the highlight rules, top and bottom rules, the
      // data bar, color scale and icon set options, new rule, the clear commands and manage. It
      // ends with CONDITIONAL_FORMATTINGS_MANAGE.
      RegisterAction(ExcelMsoCommandsIds.CONDITIONAL_FORMATTING_HIGHLIGHT_GREATER_THAN, true);
      RegisterAction(ExcelMsoCommandsIds.CONDITIONAL_FORMATTING_HIGHLIGHT_LESS_THAN, true);
      RegisterAction(ExcelMsoCommandsIds.CONDITIONAL_FORMATTING_HIGHLIGHT_BETWEEN, true);
      RegisterAction(ExcelMsoCommandsIds.CONDITIONAL_FORMATTING_HIGHLIGHT_EQUAL_TO, true);
      RegisterAction(ExcelMsoCommandsIds.CONDITIONAL_FORMATTING_HIGHLIGHT_TEXT_CONTAINING, true);
      RegisterAction(ExcelMsoCommandsIds.CONDITIONAL_FORMATTING_HIGHLIGHT_DATE_OCCURING, true);
      RegisterAction(ExcelMsoCommandsIds.CONDITIONAL_FORMATTING_HIGHLIGHT_DUPLICATE_VALUES, true);
      RegisterAction(ExcelMsoCommandsIds.CONDITIONAL_FORMATTING_HIGHLIGHT_RULES_MORE, true);
      RegisterAction(ExcelMsoCommandsIds.CONDITIONAL_FORMATTING_TOP_N_ITEMS, true);
      RegisterAction(ExcelMsoCommandsIds.CONDITIONAL_FORMATTING_TOP_N_PERCENT, true);
      RegisterAction(ExcelMsoCommandsIds.CONDITIONAL_FORMATTING_BOTTOM_N_ITEMS, true);
      RegisterAction(ExcelMsoCommandsIds.CONDITIONAL_FORMATTING_BOTTOM_N_PERCENT, true);
      RegisterAction(ExcelMsoCommandsIds.CONDITIONAL_FORMATTING_ABOVE_AVERAGE, true);
      RegisterAction(ExcelMsoCommandsIds.CONDITIONAL_FORMATTING_BELOW_AVERAGE, true);
      RegisterAction(ExcelMsoCommandsIds.CONDITIONAL_FORMATTING_TOP_BOTTOM_MORE, true);
      RegisterAction(ExcelMsoCommandsIds.CONDITIONAL_FORMATTING_DATA_BARS_MORE_OPTIONS, true);
      RegisterAction(ExcelMsoCommandsIds.CONDITIONAL_FORMATTING_COLOR_SCALES_MORE, true);
      RegisterAction(ExcelMsoCommandsIds.CONDITIONAL_FORMATTING_ICON_SETS_MORE, true);
      RegisterAction(ExcelMsoCommandsIds.CONDITIONAL_FORMATTING_NEW_RULE, true);
      RegisterAction(ExcelMsoCommandsIds.CONDITIONAL_FORMATTING_CLEAR_SELECTED_CELLS, true);
      RegisterAction(ExcelMsoCommandsIds.CONDITIONAL_FORMATTING_CLEAR_SHEET, true);
      RegisterAction(ExcelMsoCommandsIds.CONDITIONAL_FORMATTING_CLEAR_TABLE, true);
      RegisterAction(ExcelMsoCommandsIds.CONDITIONAL_FORMATTING_CLEAR_PIVOT_TABLE, true);
      RegisterAction(ExcelMsoCommandsIds.CONDITIONAL_FORMATTINGS_MANAGE, true);
      // The style entries register creation of new table, pivot table and cell styles, plus
      // merging of cell styles.
      RegisterAction(ExcelMsoCommandsIds.TABLE_STYLE_NEW, true);
      RegisterAction(ExcelMsoCommandsIds.PIVOT_TABLE_NEW_STYLE, true);
      RegisterAction(ExcelMsoCommandsIds.CELL_STYLE_NEW, true);
      RegisterAction(ExcelMsoCommandsIds.CELL_STYLES_MERGE, true);
      // Insert and delete are listed as matching sets for cells, sheet rows and columns, table
      // rows and columns, and whole sheets. The smart variants are registered next to the dialog
      // variants.
      RegisterAction(ExcelMsoCommandsIds.CELLS_INSERT_SMART, true);
      RegisterAction(ExcelMsoCommandsIds.CELLS_INSERT_DIALOG, true);
      RegisterAction(ExcelMsoCommandsIds.SHEET_ROWS_INSERT, true);
      RegisterAction(ExcelMsoCommandsIds.SHEET_COLUMNS_INSERT, true);
      RegisterAction(ExcelMsoCommandsIds.TABLE_ROWS_INSERT_ABOVE_EXCEL, true);
      RegisterAction(ExcelMsoCommandsIds.TABLE_ROWS_INSERT_BELOW_EXCEL, true);
      RegisterAction(ExcelMsoCommandsIds.TABLE_COLUMNS_INSERT_LEFT_EXCEL, true);
      RegisterAction(ExcelMsoCommandsIds.TABLE_COLUMNS_INSERT_RIGHT_EXCEL, true);
      RegisterAction(ExcelMsoCommandsIds.SHEET_INSERT, true);
      RegisterAction(ExcelMsoCommandsIds.CELLS_DELETE_SMART, true);
      RegisterAction(ExcelMsoCommandsIds.CELLS_DELETE, true);
      RegisterAction(ExcelMsoCommandsIds.SHEET_ROWS_DELETE, true);
      RegisterAction(ExcelMsoCommandsIds.SHEET_COLUMNS_DELETE, true);
      RegisterAction(ExcelMsoCommandsIds.TABLE_ROWS_DELETE_EXCEL, true);
      RegisterAction(ExcelMsoCommandsIds.TABLE_COLUMNS_DELETE_EXCEL, true);
      RegisterAction(ExcelMsoCommandsIds.SHEET_DELETE, true);
      // These are sizing, hiding, sheet and protection commands. Hide and unhide have separate
      // entries for rows, columns and sheets, six lines in all.
      RegisterAction(ExcelMsoCommandsIds.ROW_HEIGHT, true);
      RegisterAction(ExcelMsoCommandsIds.ROW_HEIGHT_AUTO_FIT, true);
      RegisterAction(ExcelMsoCommandsIds.COLUMN_WIDTH, true);
      RegisterAction(ExcelMsoCommandsIds.COLUMN_WIDTH_AUTO_FIT, true);
      RegisterAction(ExcelMsoCommandsIds.COLUMN_WIDTH_DEFAULT, true);
      RegisterAction(ExcelMsoCommandsIds.ROWS_HIDE, true);
      RegisterAction(ExcelMsoCommandsIds.COLUMNS_HIDE, true);
      RegisterAction(ExcelMsoCommandsIds.SHEET_HIDE, true);
      RegisterAction(ExcelMsoCommandsIds.ROWS_UNHIDE, true);
      RegisterAction(ExcelMsoCommandsIds.COLUMNS_UNHIDE, true);
      RegisterAction(ExcelMsoCommandsIds.SHEET_UNHIDE, true);
      RegisterAction(ExcelMsoCommandsIds.SHEET_RENAME, true);
      RegisterAction(ExcelMsoCommandsIds.SHEET_MOVE_OR_COPY, true);
      RegisterAction(ExcelMsoCommandsIds.SHEET_TAB_COLOR_MORE_COLORS_DIALOG, true);
      RegisterAction(ExcelMsoCommandsIds.SHEET_PROTECT, true);
      RegisterAction(ExcelMsoCommandsIds.LOCK, true);
      RegisterAction(ExcelMsoCommandsIds.FORMAT_CELLS_DIALOG, true);
      // The AutoSum family is registered entry by entry. Adding another aggregate function needs
      // its own RegisterAction call.
      RegisterAction(ExcelMsoCommandsIds.AUTO_SUM, true);
      RegisterAction(ExcelMsoCommandsIds.AUTO_SUM_AVERAGE, true);
      RegisterAction(ExcelMsoCommandsIds.AUTO_SUM_COUNT, true);
      RegisterAction(ExcelMsoCommandsIds.AUTO_SUM_MAX, true);
      RegisterAction(ExcelMsoCommandsIds.AUTO_SUM_MIN, true);
      RegisterAction(ExcelMsoCommandsIds.AUTO_SUM_MORE_FUNCTIONS, true);
      // The fill directions, fill across worksheets, series, justify and QUICK_CODE come before
      // the clear commands and the hyperlink removal commands.
      RegisterAction(ExcelMsoCommandsIds.FILL_DOWN, true);
      RegisterAction(ExcelMsoCommandsIds.FILL_RIGHT, true);
      RegisterAction(ExcelMsoCommandsIds.FILL_UP, true);
      RegisterAction(ExcelMsoCommandsIds.FILL_LEFT, true);
      RegisterAction(ExcelMsoCommandsIds.FILL_ACROSS_WORKSHEETS, true);
      RegisterAction(ExcelMsoCommandsIds.FILL_SERIES, true);
      RegisterAction(ExcelMsoCommandsIds.FILL_JUSTIFY, true);
      RegisterAction(ExcelMsoCommandsIds.QUICK_CODE, true);
      RegisterAction(ExcelMsoCommandsIds.CLEAR_ALL, true);
      RegisterAction(ExcelMsoCommandsIds.CLEAR_FORMATS, true);
      RegisterAction(ExcelMsoCommandsIds.CLEAR_CONTENTS, true);
      RegisterAction(ExcelMsoCommandsIds.CLEAR_COMMENTS, true);
      RegisterAction(ExcelMsoCommandsIds.HYPERLINKS_CLEAR, true);
      RegisterAction(ExcelMsoCommandsIds.HYPERLINKS_REMOVE, true);
      // The sort and filter menu entries run from SORT_FILTER_MENU to FILTER_REAPPLY.
      RegisterAction(ExcelMsoCommandsIds.SORT_FILTER_MENU, true);
      RegisterAction(ExcelMsoCommandsIds.SORT_ASCENDING_EXCEL, true);
      RegisterAction(ExcelMsoCommandsIds.SORT_DESCENDING_EXCEL, true);
      RegisterAction(ExcelMsoCommandsIds.SORT_CUSTOM_EXCEL, true);
      RegisterAction(ExcelMsoCommandsIds.FILTER, true);
      RegisterAction(ExcelMsoCommandsIds.SORT_CLEAR, true);
      RegisterAction(ExcelMsoCommandsIds.FILTER_REAPPLY, true);
      // The find and select group mixes constants with the literals ReplaceDialog, GoTo,
      // ObjectsSelect and SelectionPane. The literals need the same care with spelling as the
      // earlier ones.
      RegisterAction(ExcelMsoCommandsIds.FIND_DIALOG_EXCEL, true);
      RegisterAction("ReplaceDialog", true);
      RegisterAction("GoTo", true);
      RegisterAction(ExcelMsoCommandsIds.GO_TO_SPECIAL, true);
      RegisterAction(ExcelMsoCommandsIds.GO_TO_FORMULAS, true);
      RegisterAction(ExcelMsoCommandsIds.GO_TO_CONDITIONAL_FORMATTING, true);
      RegisterAction(ExcelMsoCommandsIds.GO_TO_CONSTANTS, true);
      RegisterAction(ExcelMsoCommandsIds.GO_TO_DATA_VALIDATION, true);
      RegisterAction("ObjectsSelect", true);
      RegisterAction("SelectionPane", true);
      // The object rotation entries turn a selected object 90 degrees left or right.
      RegisterAction(ExcelMsoCommandsIds.OBJECT_ROTATE_LEFT_90, true);
      RegisterAction(ExcelMsoCommandsIds.OBJECT_ROTATE_RIGHT_90, true);
      // This is the last Excel entry. Any command added above it is still registered before the
      // base call that follows.
      RegisterAction("InsertLinkGallery", true);

      // The inherited RegisterKeyboardShortcuts runs only after every Excel id above has been
      // registered. Moving this call earlier would change the order in which the base's own
      // registrations happen relative to these.
      base.RegisterKeyboardShortcuts();
    }
  }
}
