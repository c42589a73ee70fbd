/*
 * Excel provider for English Office shortcuts that adds no keys of its own: GetDefaultKeys defers
 * entirely to the English base provider.
 */
using PowerUser.Model.Actions.Keyboard;
using PuCommon.Model.Actions;

namespace ZalbeVik.Model.Actions.Keyboard
{
    public class ExcelEnglishMsoKeysProvider : EnglishMsoKeysProvider
    {
        public ExcelEnglishMsoKeysProvider(IShortcutSettingsRegister shortcutSettingsRegister)
            : base(shortcutSettingsRegister)
        {
        }

        public override PuKeys GetDefaultKeys(string actionId)
        {
            return base.GetDefaultKeys(actionId);
        }
    }
}
