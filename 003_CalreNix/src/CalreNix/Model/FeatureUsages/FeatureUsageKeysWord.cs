using PowerUser.Model.FeatureUsages;

namespace CalreNix.Model.FeatureUsages
{
    /// <summary>
    /// The feature usage keys of Word.
    /// </summary>
    internal class FeatureUsageKeysWord : IFeatureUsageKeys
    {

        /// <summary>
        /// Gets the key counted when a keyboard shortcut is pressed.
        /// </summary>
        public string KeyboardShortcutPressed => "WORD.KEYBOARD_SHORTCUT.PRESSED";
    }
}
