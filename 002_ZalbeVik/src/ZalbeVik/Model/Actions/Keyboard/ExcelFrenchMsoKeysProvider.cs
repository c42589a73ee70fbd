/*
 * Excel provider for French Office shortcuts that adds no keys of its own: GetDefaultKeys defers
 * entirely to the French base provider.
 */
using PowerUser.Model.Actions.Keyboard;
using PuCommon.Model.Actions;

namespace ZalbeVik.Model.Actions.Keyboard
{
    public class ExcelFrenchMsoKeysProvider : FrenchMsoKeysProvider
    {
        public ExcelFrenchMsoKeysProvider(IShortcutSettingsRegister shortcutSettingsRegister)
            : base(shortcutSettingsRegister)
        {
        }

        public override PuKeys GetDefaultKeys(string actionId)
        {
            return base.GetDefaultKeys(actionId);
        }
    }
}
