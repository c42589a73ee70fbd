/*
 * Supplies the keyboard shortcut groups listed for Excel. Initialize fills ShortCutGroups with ten
 * groups in a fixed order. Three of them, for data, date and time, and formulas, are built by
 * static methods here; the rest come from builders not defined in this class. The protected
 * overrides give Excel's entries for file management, copy and paste, formatting and selection.
 * Every entry is a Shortcut made from two translation strings, a title and its explanatory text,
 * so all shown wording comes from Translations. ShortCutGroups holds nothing until Initialize is
 * called.
 */
using PowerUser.Model.Shortcuts;
using ElroFen.Properties;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using SelveRel.Office;
using PowerUser.ViewModels.Shortcuts;

namespace ZalbeVik.ViewModels.Shortcuts
{
    internal class ExcelShortcutViewModel : ShortcutViewModel
    {
        #region Constants

        /// <summary>
        /// Tells the shared base class which Office application this instance serves, here Excel.
        /// </summary>
        protected override OfficeApplication OfficeApplication => OfficeApplication.Excel;

        #region Properties

        /// <summary>
        /// Starts as an empty collection rather than null, so anything bound to it sees no groups
        /// before Initialize runs, instead of a null reference.
        /// </summary>
        private ObservableCollection<ShortcutGroup> _shortCutGroups =
            new ObservableCollection<ShortcutGroup>();

        /// <summary>
        /// Shortcut groups
        /// </summary>
        public ObservableCollection<ShortcutGroup> ShortCutGroups
        {
            get { return _shortCutGroups;}
            // Assigning a new collection raises the property change notification, and that is how
            // the collection Initialize builds reaches bound views; later additions inside the
            // collection are reported by the collection itself.
            set { SetProperty(ref _shortCutGroups, value, "ShortCutGroups"); }
        }
        #endregion

        #endregion

        #region Public methods

        /// <summary>
        /// Initialize shortcuts
        /// </summary>
        internal void Initialize()
        {
            // Replaces the whole collection on each call, so calling Initialize again rebuilds the
            // groups rather than appending duplicates.
            ShortCutGroups = new ObservableCollection<ShortcutGroup>(GetShortcutGroups());
        }

        /// <summary>
        /// Gets the shortcut groups
        /// </summary>
        /// <returns></returns>
        private List<ShortcutGroup> GetShortcutGroups()
        {
            // This list order becomes the order of ShortCutGroups: file management first, window
            // navigation last. Moving an entry here moves its group.
            return new List<ShortcutGroup>
            {
                FileManagementShortcuts(),
                CopyAndPasteShortcuts(),
                CancelAndRepeatShortcuts(),
                FormattingShortcuts(),
                SelectionShortcuts(),
                TextShortcuts(),
                GetDataShortcuts(),
                GetDateAndTimeShortcuts(),
                GetFormulaShortcuts(),
                NavigateInWindowsShortcuts()
            };
        }

        #region File Management Shortcuts

        /// <summary>
        /// Gets the file management shortcuts
        /// </summary>
        /// <returns></returns>
        protected override List<Shortcut> GetFileManagementShortcuts()
        {
            // Three active-sheet entries, in this order: add a new sheet, rename the sheet and
            // delete it; each pairs a title key with its matching text key.
            return new List<Shortcut>
            {
                new Shortcut(Translations.SHORTCUT_ADD_NEW_SHEET, Translations.SHORTCUT_TEXT_ADD_NEW_SHEET),
                new Shortcut(Translations.SHORTCUT_RENAME_ACTIVE_SHEET, Translations.SHORTCUT_TEXT_RENAME_ACTIVE_SHEET),
                new Shortcut(Translations.SHORTCUT_DELETE_ACTIVE_SHEET, Translations.SHORTCUT_TEXT_DELETE_ACTIVE_SHEET)
            };
        }

        #endregion
        #region Copy And Paste

        /// <summary>
        /// Gets the copy and paste shortcut list
        /// </summary>
        /// <returns></returns>
        protected override List<Shortcut> GetCopyAndPasteShortcuts()
        {
            // Five entries: duplicating, pasting as formula, pasting as value, deleting the
            // selection, and inserting cells, rows or columns.
            return new List<Shortcut>
            {
                new Shortcut(Translations.SHORTCUT_DUPLICATE, Translations.SHORTCUT_TEXT_DUPLICATE),
                new Shortcut(Translations.SHORTCUT_PASTE_AS_FORMULA, Translations.SHORTCUT_TEXT_PASTE_AS_FORMULA),
                new Shortcut(Translations.SHORTCUT_PASTE_AS_VALUE, Translations.SHORTCUT_TEXT_PASTE_AS_VALUE),
                new Shortcut(Translations.SHORTCUT_DELETE_SELECTION,Translations.SHORTCUT_TEXT_DELETE_SELECTION),
                new Shortcut(Translations.SHORTCUT_INSERT_CELLS_ROWS_COLUMNS, Translations.SHORTCUT_TEXT_INSERT_CELLS_ROWS_COLUMNS)
            };
        }

        #endregion
        #region Formatting Shortcuts

        /// <summary>
        /// Gets formatting shortcuts
        /// </summary>
        /// <returns></returns>
        protected override List<Shortcut> GetFormattingShortcuts()
        {
            // Nine formatting entries, covering fill removal, three border styles and border
            // removal, column and row autofit, percentage format and the format dialog box.
            return new List<Shortcut>
            {
                new Shortcut(Translations.SHORTCUT_REMOVE_FILL_COLOR,Translations.SHORTCUT_TEXT_REMOVE_FILL_COLOR),
                new Shortcut(Translations.SHORTCUT_REMOVE_BORDERS, Translations.SHORTCUT_TEXT_REMOVE_BORDERS),
                new Shortcut(Translations.SHORTCUT_ADD_BORDERS_ALL, Translations.SHORTCUT_TEXT_ADD_BORDERS_ALL ),
                new Shortcut(Translations.SHORTCUT_ADD_BORDERS_EXTERNAL, Translations.SHORTCUT_TEXT_ADD_BORDERS_EXTERNAL),
                new Shortcut(Translations.SHORTCUT_ADD_BORDERS_THICK, Translations.SHORTCUT_TEXT_ADD_BORDERS_THICK),
                new Shortcut(Translations.SHORTCUT_AUTOFIT_COLUMNS, Translations.SHORTCUT_TEXT_AUTOFIT_COLUMNS),
                new Shortcut(Translations.SHORTCUT_AUTOFIT_ROWS,Translations.SHORTCUT_TEXT_AUTOFIT_ROWS),
                new Shortcut(Translations.SHORTCUT_FORMAT_AS_PERCENTAGE,Translations.SHORTCUT_TEXT_FORMAT_AS_PERCENTAGE),
                new Shortcut(Translations.SHORTCUT_OPEN_THE_FORMAT_DIALOG_BOX, Translations.SHORTCUT_TEXT_OPEN_THE_FORMAT_DIALOG_BOX)
            };
        }

        #endregion
        #region Selection Shortcuts

        /// <summary>
        /// Gets selection shortcuts
        /// </summary>
        /// <returns></returns>
        protected override List<Shortcut> GetSelectionShortcuts()
        {
            // Three entries: selecting the current row, selecting the current column and hiding
            // the active row.
            return new List<Shortcut>
            {
                new Shortcut(Translations.SHORTCUT_SELECT_CURRENT_ROW, Translations.SHORTCUT_TEXT_SELECT_CURRENT_ROW),
                new Shortcut(Translations.SHORTCUT_SELECT_CURRENT_COLUMN, Translations.SHORTCUT_TEXT_SELECT_CURRENT_COLUMN),
                new Shortcut(Translations.SHORTCUT_HIDE_ACTIVE_ROW, Translations.SHORTCUT_TEXT_HIDE_ACTIVE_ROW)
            };
        }

        #endregion
        #region Data shortcuts

        /// <summary>
        /// Gets the data shortcuts
        /// </summary>
        /// <returns></returns>
        private static ShortcutGroup GetDataShortcuts()
        {
            // Shortcuts uses a nested collection initializer with no new, so each entry is added
            // to the collection the ShortcutGroup instance already exposes; if that property were
            // null, this would throw a NullReferenceException.
            var groupShortcut = new ShortcutGroup(Translations.DATA_SHORTCUTS)
            {
                Shortcuts =
                {
                    new Shortcut(Translations.SHORTCUT_MERGE_CELLS, Translations.SHORTCUT_TEXT_MERGE_CELLS),
                    new Shortcut(Translations.SHORTCUT_UNMERGE_CELLS, Translations.SHORTCUT_TEXT_UNMERGE_CELLS),
                    new Shortcut(Translations.SHORTCUT_FILTER_REMOVE_FILTER, Translations.SHORTCUT_TEXT_FILTER_REMOVE_FILTER),
                    new Shortcut(Translations.SHORTCUT_DISPLAY_VALUES_IN_THE_FILTER_OR_IN_THE_VALIDATION_LIST,Translations.SHORTCUT_TEXT_DISPLAY_VALUES_IN_THE_FILTER_OR_IN_THE_VALIDATION_LIST),
                    new Shortcut(Translations.SHORTCUT_TICK_OR_UN_TICK_A_BOX_IN_A_FILTER_S_LIST, Translations.SHORTCUT_TEXT_TICK_OR_UN_TICK_A_BOX_IN_A_FILTER_S_LIST),
                    new Shortcut(Translations.SHORTCUT_CREATE_A_TABLE_WITH_THE_ACTIVE_RANGE, Translations.SHORTCUT_TEXT_CREATE_A_TABLE_WITH_THE_ACTIVE_RANGE),
                    new Shortcut(Translations.SHORTCUT_TITLE_CREATE_A_PIVOT_TABLE_WITH_THE_ACTIVE_RANGE, Translations.SHORTCUT_TEXT_CREATE_A_PIVOT_TABLE_WITH_THE_ACTIVE_RANGE),
                    new Shortcut(Translations.SHORTCUT_FLASH_FILL_THE_SELECTED_RANGE, Translations.SHORTCUT_TEXT_FLASH_FILL_THE_SELECTED_RANGE)
                }
            };

            // Returns a fresh group on each call, so every Initialize gets its own instances.
            return groupShortcut;
        }

        #endregion
        #region Date and time shortcuts

        /// <summary>
        /// Gets the date and time shortcut
        /// </summary>
        /// <returns></returns>
        private static ShortcutGroup GetDateAndTimeShortcuts()
        {
            // Uses the same initializer pattern as the data group: two entries, inserting the
            // current date and then the current time.
            var group = new ShortcutGroup(Translations.DATE_AND_TIME_SHORTCUTS)
            {
                Shortcuts =
                {
                    new Shortcut(Translations.SHORTCUT_TITLE_INSERT_CURRENT_DATE, Translations.SHORTCUT_TEXT_INSERT_CURRENT_DATE),
                    new Shortcut(Translations.SHORTCUT_TITLE_INSERT_CURRENT_TIME, Translations.SHORTCUT_TEXT_INSERT_CURRENT_TIME)
                }
            };

            return group;
        }

        #endregion
        #region Formula Shortcut

        /// <summary>
        /// Gets the formula Shortcuts
        /// </summary>
        /// <returns></returns>
        private static ShortcutGroup GetFormulaShortcuts()
        {
            // Eight formula entries, from editing the active cell to extending the formula bar,
            // kept in the order written here.
            var group = new ShortcutGroup(Translations.FORMULA_SHORTCUTS)
            {
                Shortcuts =
                {
                    new Shortcut(Translations.SHORTCUT_TITLE_EDIT_ACTIVE_CELL,Translations.SHORTCUT_TEXT_EDIT_ACTIVE_CELL),
                    new Shortcut(Translations.SHORTCUT_TITLE_VIEW_AND_INSERT_NAMED_RANGES,Translations.SHORTCUT_TEXT_VIEW_AND_INSERT_NAMED_RANGES),
                    new Shortcut(Translations.SHORTCUT_TITLE_PASTE_TO_THE_RIGHT, Translations.SHORTCUT_TEXT_PASTE_TO_THE_RIGHT),
                    new Shortcut(Translations.SHORTCUT_TITLE_PASTE_DOWN, Translations.SHORTCUT_TEXT_PASTE_DOWN),
                    new Shortcut(Translations.SHORTCUT_TITLE_VALIDATES_THE_FORMULA_SUGGESTED_BY_EXCEL,Translations.SHORTCUT_TEXT_VALIDATES_THE_FORMULA_SUGGESTED_BY_EXCEL),
                    new Shortcut(Translations.SHORTCUT_TITLE_ADD_A_LINE_BREAK_IN_YOUR_FORMULA,Translations.SHORTCUT_TEXT_ADD_A_LINE_BREAK_IN_YOUR_FORMULA),
                    new Shortcut(Translations.SHORTCUT_TITLE_SUM_ALL_THE_CELLS_ABOVE,Translations.SHORTCUT_TEXT_SUM_ALL_THE_CELLS_ABOVE),
                    new Shortcut(Translations.SHORTCUT_TITLE_EXTEND_THE_FORMULA_BAR,Translations.SHORTCUT_TEXT_EXTEND_THE_FORMULA_BAR)
                }
            };

            return group;
        }


        #endregion
        #endregion
    }
}
