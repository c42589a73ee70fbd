using PowerUser.Model.Actions.Keyboard;
using PuCommon.Model.Actions;

namespace ZalbeVik.Model.Actions
{
    /// <summary>
    /// The keyboard shortcuts of the Excel add-in's actions, as the user set them.
    /// </summary>
    internal class ExcelKeysProvider : PuKeysProvider
    {
        /// <summary>
        /// Reads the shortcuts kept by the register.
        /// </summary>
        public ExcelKeysProvider(IShortcutSettingsRegister shortcutSettingsRegister)
            : base(shortcutSettingsRegister)
        {
        }
    }
}
