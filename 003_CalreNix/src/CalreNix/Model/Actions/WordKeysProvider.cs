/*
 * Default key provider for the add-in's Word actions, given to OfficeActionKeyboardMapping;
 * GetDefaultKeys returns PuKeysProvider's result unchanged for every id.
 */
using PowerUser.Model.Actions.Keyboard;
using PuCommon.Model.Actions;

namespace CalreNix.Model.Actions
{
    internal class WordKeysProvider : PuKeysProvider
    {
        public WordKeysProvider(IShortcutSettingsRegister shortcutSettingsRegister)
            : base(shortcutSettingsRegister)
        {
            // nothing to do
        }

        public override PuKeys GetDefaultKeys(string actionId)
        {
            return base.GetDefaultKeys(actionId);

        }
    }
}
