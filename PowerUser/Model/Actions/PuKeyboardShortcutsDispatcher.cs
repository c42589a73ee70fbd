using System.Linq;
using PowerUser.Model.FeatureUsages;
using PowerUser.Model.Office;
using PowerUser.Model.Services;
using PuCommon.Model.Actions;
using PuCommon.Model.Logging;

namespace PowerUser.Model.Actions
{
    /// <summary>
    /// Runs the action whose keyboard shortcut was pressed.
    /// </summary>
    public sealed class PuKeyboardShortcutsDispatcher : IKeyboardShortcutDispatcher
    {
        private readonly IPuActionRegister _actionRegister;
        private readonly IPuOfficeApplication _application;

        /// <summary>
        /// Initializes a new instance of the <see cref="PuKeyboardShortcutsDispatcher"/> class.
        /// </summary>
        /// <param name="actionRegister">The actions.</param>
        /// <param name="application">The application (its feature usage keys).</param>
        public PuKeyboardShortcutsDispatcher(IPuActionRegister actionRegister, IPuOfficeApplication application)
        {
            _actionRegister = actionRegister;
            _application = application;
        }

        /// <inheritdoc />
        public bool TryDispatch(PuKeys keys)
        {
            IPuAction action = _actionRegister.GetActions().FirstOrDefault(a => a.AcceptKeys(keys.Modifiers, keys.Key));
            if (action == null)
            {
                return false;
            }

            LogHelper.Trace($"Keyboard shortcut {keys}: {action.Name}");
            action.Execute(null);
            FeatureUsageHelper.Update(_application.FeatureUsageKeys.KeyboardShortcutPressed);
            return true;
        }
    }
}
