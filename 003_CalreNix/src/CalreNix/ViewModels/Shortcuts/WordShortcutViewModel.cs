using System.Collections.Generic;
using System.Collections.ObjectModel;
using PowerUser.Model.Shortcuts;
using PowerUser.ViewModels.Shortcuts;
using SelveRel.Office;
using ElroFen.Properties;

namespace CalreNix.ViewModels.Shortcuts
{
    /// <summary>
    /// ViewModel that provides the necessary Shortcuts for Word
    /// </summary>
    class WordShortcutViewModel : ShortcutViewModel
    {
        #region Properties

        /// <summary>
        /// Only Word shortcuts are shown for this implementation
        /// </summary>
        protected override OfficeApplication OfficeApplication { get { return OfficeApplication.Word; } }

        /// <summary>
        /// Starts as an empty collection rather than null, so anything bound before Initialize runs
        /// sees no groups instead of a null value.
        /// </summary>
        private ObservableCollection<ShortcutGroup> _shortCutGroups = new ObservableCollection<ShortcutGroup>();
        /// <summary>
        /// Collection of all shortcut groups to display
        /// </summary>
        public ObservableCollection<ShortcutGroup> ShortCutGroups
        {
            get { return _shortCutGroups; }
            // Goes through SetProperty so that replacing the whole collection, as Initialize does,
            // is reported like any other property change. Adding to or removing from the
            // collection is only seen through the collection's own change events.
            set { SetProperty(ref _shortCutGroups , value); }
        }

        #endregion

        #region Set Up
        /// <summary>
        /// Initialize the Shortcut groups
        /// </summary>
        internal void Initialize()
        {
            // Swaps in a new collection instead of adding to the existing one, so each call
            // rebuilds every group from scratch. Calling it twice leaves no duplicate groups.
            // Bindings must follow the property, not hold on to the old collection instance.
            ShortCutGroups = new ObservableCollection<ShortcutGroup>(GetShortcutGroups());
        }

        /// <summary>
        /// Get the collection of shortcut groups that are specific to Word
        /// </summary>
        private List<ShortcutGroup> GetShortcutGroups()
        {
            // The order of this list is the order in which the groups appear in ShortCutGroups.
            // Moving an entry moves that group in the display. Each call builds new group objects,
            // so groups are never shared between calls.
            return new List<ShortcutGroup>
                {
                    FileManagementShortcuts(),
                    CopyAndPasteShortcuts(),
                    CancelAndRepeatShortcuts(),
                    FormattingShortcuts(),
                    SelectionShortcuts(),
                    TextShortcuts(),
                    GetParagraphFormattingShortcuts(),
                    GetInsertionShortcuts(),
                    NavigateInWindowsShortcuts()
                };
        }

        #endregion

        #region Set Shortcuts 

        /// <summary>
        /// Formatting shortcuts that have own special implementation
        /// </summary>
        protected override List<Shortcut> GetFormattingShortcuts()
        {
            //Superscript, copy selection format, paste copied format, change letter case,
            //increase font size, decrease font size
            return new List<Shortcut>
                {
                    new Shortcut(Translations.SHORTCUT_SUPERSCRIPT, Translations.SHORTCUT_TEXT_SUPERSCRIPT),
                    new Shortcut(Translations.SHORTCUT_COPY_SELECTION_FORMAT, Translations.SHORTCUT_TEXT_COPY_SELECTION_FORMAT),
                    new Shortcut(Translations.SHORTCUT_PASTE_COPIED_FORMAT, Translations.SHORTCUT_TEXT_PASTE_COPIED_FORMAT),
                    new Shortcut(Translations.SHORTCUT_CHANGE_LETTER_CASE, Translations.SHORTCUT_TEXT_CHANGE_LETTER_CASE),
                    new Shortcut(Translations.SHORTCUT_INCREASE_FONT_SIZE, Translations.SHORTCUT_TEXT_INCREASE_FONT_SIZE),
                    new Shortcut(Translations.SHORTCUT_DECREASE_FONT_SIZE, Translations.SHORTCUT_TEXT_DECREASE_FONT_SIZE),
                };
        }

        /// <summary>
        /// Shortcuts for paragraph formatting
        /// </summary>
        private static ShortcutGroup GetParagraphFormattingShortcuts()
        {
            //Center paragraph
            //Left Align paragraph
            //Right Align paragraph
            //Justify paragraph
            //Increase Indent
            //Reduce Indent
            return new ShortcutGroup(Translations.PARAGRAPH_FORMATTING)
                             {
                                 Shortcuts =
                                     {
                                         new Shortcut(Translations.SHORTCUT_CENTER_PARAGRAPH, Translations.SHORTCUT_TEXT_CENTER_PARAGRAPH),
                                         new Shortcut(Translations.SHORTCUT_LEFT_ALIGN_PARAGRAPH, Translations.SHORTCUT_TEXT_LEFT_ALIGN_PARAGRAPH),
                                         new Shortcut(Translations.SHORTCUT_RIGHT_ALIGN_PARAGRAPH, Translations.SHORTCUT_TEXT_RIGHT_ALIGN_PARAGRAPH),
                                         new Shortcut(Translations.SHORTCUT_JUSTIFY_PARAGRAPH, Translations.SHORTCUT_TEXT_JUSTIFY_PARAGRAPH),
                                         new Shortcut(Translations.SHORTCUT_INCREASE_INDENT, Translations.SHORTCUT_TEXT_INCREASE_INDENT),
                                         new Shortcut(Translations.SHORTCUT_REDUCE_INDENT, Translations.SHORTCUT_TEXT_REDUCE_INDENT)
                                     }
                             };
        }

        /// <summary>
        /// Insert shortcuts
        /// </summary>
        private static ShortcutGroup GetInsertionShortcuts()
        {
            //Insert line break
            //Insert Page Break
            return new ShortcutGroup(Translations.INSERT)
                             {
                                 Shortcuts =
                                     {
                                         new Shortcut(Translations.SHORTCUT_INSERT_LINE_BREAK, Translations.SHORTCUT_TEXT_INSERT_LINE_BREAK),
                                         new Shortcut(Translations.SHORTCUT_INSERT_PAGE_BREAK, Translations.SHORTCUT_TEXT_INSERT_PAGE_BREAK)
                                     }
                             };
        }

        #endregion
    }
}
