using PuCommon.Model.Actions;

namespace PowerUser.Model.Actions.Keyboard
{
    /// <summary>
    /// The keys of the Power-user actions: those the user or the company gave them (Power-user gives no keys of its own).
    /// </summary>
    public class PuKeysProvider : KeysProvider
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PuKeysProvider"/> class.
        /// </summary>
        /// <param name="shortcutSettingsRegister">The keys the user and the company gave.</param>
        public PuKeysProvider(IShortcutSettingsRegister shortcutSettingsRegister) : base(shortcutSettingsRegister)
        {
        }
    }
}
