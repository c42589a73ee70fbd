using System.Collections.Generic;
using ElroFen.Properties;
using PowerUser.Model.Shortcuts;
using PuCommon.ViewModels.Common;
using SelveRel.Office;

namespace PowerUser.ViewModels.Shortcuts
{
    /// <summary>
    /// The base of the lists of the best keyboard shortcuts of an application: the groups of shortcuts common to the Office
    /// applications, each completed with the application's own.
    /// </summary>
    public abstract class ShortcutViewModel : MainViewModel
    {
        /// <summary>
        /// Gets the application.
        /// </summary>
        protected abstract OfficeApplication OfficeApplication { get; }

        /// <summary>
        /// Gets the group of the file management shortcuts.
        /// </summary>
        /// <returns>The group.</returns>
        protected ShortcutGroup FileManagementShortcuts()
        {
            return CreateGroup(Translations.FILE_MANAGEMENT, new List<Shortcut>
            {
                new Shortcut(Translations.SHORTCUT_OPEN_NEW_DOCUMENT, Translations.SHORTCUT_TEXT_OPEN_NEW_DOCUMENT),
                new Shortcut(Translations.SHORTCUT_SAVE, Translations.SHORTCUT_TEXT_SAVE),
                new Shortcut(Translations.SHORTCUT_PRINT, Translations.SHORTCUT_TEXT_PRINT),
                new Shortcut(Translations.SHORTCUT_CLOSE_DOCUMENT, Translations.SHORTCUT_TEXT_CLOSE_DOCUMENT)
            }, GetFileManagementShortcuts());
        }

        /// <summary>
        /// Gets the group of the copy and paste shortcuts.
        /// </summary>
        /// <returns>The group.</returns>
        protected ShortcutGroup CopyAndPasteShortcuts()
        {
            return CreateGroup(Translations.COPY_AND_PASTE, new List<Shortcut>
            {
                new Shortcut(Translations.SHORTCUT_COPY, Translations.SHORTCUT_TEXT_COPY),
                new Shortcut(Translations.SHORTCUT_CUT, Translations.SHORTCUT_TEXT_CUT),
                new Shortcut(Translations.SHORTCUT_PASTE, Translations.SHORTCUT_TEXT_PASTE),
                new Shortcut(Translations.SHORTCUT_OPEN_CLIPBOARD_HISTORY, Translations.SHORTCUT_TEXT_OPEN_CLIPBOARD_HISTORY)
            }, GetCopyAndPasteShortcuts());
        }

        /// <summary>
        /// Gets the group of the cancel and repeat shortcuts.
        /// </summary>
        /// <returns>The group.</returns>
        protected ShortcutGroup CancelAndRepeatShortcuts()
        {
            return CreateGroup(Translations.CANCEL_AND_REPEAT, new List<Shortcut>
            {
                new Shortcut(Translations.SHORTCUT_CANCEL, Translations.SHORTCUT_TEXT_CANCEL),
                new Shortcut(Translations.SHORTCUT_CANCEL_CANCELLATION, Translations.SHORTCUT_TEXT_CANCEL_CANCELLATION),
                new Shortcut(Translations.SHORTCUT_REPEAT_LAST_ACTION, Translations.SHORTCUT_TEXT_REPEAT_LAST_ACTION)
            }, null);
        }

        /// <summary>
        /// Gets the group of the formatting shortcuts.
        /// </summary>
        /// <returns>The group.</returns>
        protected ShortcutGroup FormattingShortcuts()
        {
            return CreateGroup(Translations.FORMATTING, new List<Shortcut>
            {
                new Shortcut(Translations.SHORTCUT_BOLD, Translations.SHORTCUT_TEXT_BOLD),
                new Shortcut(Translations.SHORTCUT_ITALIC, Translations.SHORTCUT_TEXT_ITALIC),
                new Shortcut(Translations.SHORTCUT_UNDERLINE, Translations.SHORTCUT_TEXT_UNDERLINE)
            }, GetFormattingShortcuts());
        }

        /// <summary>
        /// Gets the group of the selection shortcuts.
        /// </summary>
        /// <returns>The group.</returns>
        protected ShortcutGroup SelectionShortcuts()
        {
            return CreateGroup(Translations.SELECT, new List<Shortcut>
            {
                new Shortcut(Translations.SHORTCUT_SELECT_ALL, Translations.SHORTCUT_TEXT_SELECT_ALL),
                new Shortcut(Translations.SHORTCUT_EXTEND_SELECTION_BY_ONE_CHARACTER_TO_THE_LEFT_RIGHT,
                    Translations.SHORTCUT_TEXT_EXTEND_SELECTION_BY_ONE_CHARACTER_TO_THE_LEFT_RIGHT),
                new Shortcut(Translations.SHORTCUT_EXTEND_SELECTION_BY_ONE_WORD_TO_THE_LEFT_RIGHT,
                    Translations.SHORTCUT_TEXT_EXTEND_SELECTION_BY_ONE_WORD_TO_THE_LEFT_RIGHT)
            }, GetSelectionShortcuts());
        }

        /// <summary>
        /// Gets the group of the text shortcuts.
        /// </summary>
        /// <returns>The group.</returns>
        protected ShortcutGroup TextShortcuts()
        {
            return CreateGroup(Translations.TEXT, new List<Shortcut>
            {
                new Shortcut(Translations.SHORTCUT_FIND, Translations.SHORTCUT_TEXT_FIND),
                new Shortcut(Translations.SHORTCUT_REPLACE, Translations.SHORTCUT_TEXT_REPLACE),
                new Shortcut(Translations.SHORTCUT_MOVE_ONE_WORD_TO_THE_LEFT_RIGHT, Translations.SHORTCUT_TEXT_MOVE_ONE_WORD_TO_THE_LEFT_RIGHT),
                new Shortcut(Translations.SHORTCUT_DELETE_ONE_WORD_TO_THE_LEFT, Translations.SHORTCUT_TEXT_DELETE_ONE_WORD_TO_THE_LEFT)
            }, null);
        }

        /// <summary>
        /// Gets the group of the shortcuts that navigate in Windows.
        /// </summary>
        /// <returns>The group.</returns>
        protected ShortcutGroup NavigateInWindowsShortcuts()
        {
            return CreateGroup(Translations.NAVIGATE_IN_WINDOWS, new List<Shortcut>
            {
                new Shortcut(Translations.SHORTCUT_GO_TO_DESKTOP, Translations.SHORTCUT_TEXT_GO_TO_DESKTOP),
                new Shortcut(Translations.SHORTCUT_LOCK_COMPUTER, Translations.SHORTCUT_TEXT_LOCK_COMPUTER),
                new Shortcut(Translations.SHORTCUT_CLOSE_CURRENT_PROGRAM, Translations.SHORTCUT_TEXT_CLOSE_CURRENT_PROGRAM)
            }, null);
        }

        /// <summary>
        /// Gets the application's own file management shortcuts.
        /// </summary>
        /// <returns>The shortcuts.</returns>
        protected virtual List<Shortcut> GetFileManagementShortcuts()
        {
            return new List<Shortcut>();
        }

        /// <summary>
        /// Gets the application's own copy and paste shortcuts.
        /// </summary>
        /// <returns>The shortcuts.</returns>
        protected virtual List<Shortcut> GetCopyAndPasteShortcuts()
        {
            return new List<Shortcut>();
        }

        /// <summary>
        /// Gets the application's own formatting shortcuts.
        /// </summary>
        /// <returns>The shortcuts.</returns>
        protected virtual List<Shortcut> GetFormattingShortcuts()
        {
            return new List<Shortcut>();
        }

        /// <summary>
        /// Gets the application's own selection shortcuts.
        /// </summary>
        /// <returns>The shortcuts.</returns>
        protected virtual List<Shortcut> GetSelectionShortcuts()
        {
            return new List<Shortcut>();
        }

        private static ShortcutGroup CreateGroup(string name, List<Shortcut> commonShortcuts, List<Shortcut> applicationShortcuts)
        {
            if (applicationShortcuts != null)
            {
                commonShortcuts.AddRange(applicationShortcuts);
            }

            return new ShortcutGroup(name, commonShortcuts);
        }
    }
}
