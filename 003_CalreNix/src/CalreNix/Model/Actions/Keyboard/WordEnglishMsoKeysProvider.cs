/*
 * Word variant of the English built-in-command key provider, chosen by MsoKeysProviderFactory;
 * GetDefaultKeys defers every action id to EnglishMsoKeysProvider unchanged.
 */
using PowerUser.Model.Actions.Keyboard;
using PuCommon.Model.Actions;

namespace CalreNix.Model.Actions.Keyboard
{
    public class WordEnglishMsoKeysProvider : EnglishMsoKeysProvider
    {
        public WordEnglishMsoKeysProvider(IShortcutSettingsRegister shortcutSettingsRegister) : base(shortcutSettingsRegister)
        {
        }

        public override PuKeys GetDefaultKeys(string actionId)
        {
            return base.GetDefaultKeys(actionId);
        }
    }
}
