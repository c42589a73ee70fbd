using PowerUser.Model.FeatureUsages;

namespace CalreNix.Model.FeatureUsages
{
    /// <summary>
    /// The feature usage keys of Word.
    /// </summary>
    internal class FeatureUsageKeysWord : IFeatureUsageKeys
    {
        /// <summary>
        /// Gets the key counted when a document is activated from the tab explorer.
        /// </summary>
        public string TabExplorerActivate => "WORD.TAB_EXPLORER.ACTIVATE";

        /// <summary>
        /// Gets the key counted when the folder of a document is opened from the tab explorer.
        /// </summary>
        public string TabExplorerOpenFileDirectory => "WORD.TAB_EXPLORER.OPEN_FILE_DIRECTORY";

        /// <summary>
        /// Gets the key counted when a document is renamed from the tab explorer.
        /// </summary>
        public string TabExplorerRename => "WORD.TAB_EXPLORER.RENAME";

        /// <summary>
        /// Gets the key counted when a keyboard shortcut is pressed.
        /// </summary>
        public string KeyboardShortcutPressed => "WORD.KEYBOARD_SHORTCUT.PRESSED";
    }
}
