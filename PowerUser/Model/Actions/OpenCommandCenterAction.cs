using System.Windows.Input;
using PowerUser.Model.Services;
using PuCommon.Model.Actions;

namespace PowerUser.Model.Actions
{
    /// <summary>
    /// The base of the actions that open the command center (find the commands of Power-user and Office), action "help.find".
    /// </summary>
    public abstract class OpenCommandCenterAction : IPuAction
    {
        private const string ACTION_ID = "help.find";

        private readonly PuKeys _keys;

        /// <summary>
        /// Initializes a new instance of the <see cref="OpenCommandCenterAction"/> class.
        /// </summary>
        /// <param name="serviceProvider">The services of the add-in (keyboard shortcuts).</param>
        protected OpenCommandCenterAction(IPuServiceProvider serviceProvider)
        {
            _keys = serviceProvider.GetService<IShortcutSettingsRegister>().GetDefaultKeys(ACTION_ID);
        }

        /// <inheritdoc />
        public string Name => ACTION_ID;

        /// <inheritdoc />
        public bool AcceptKeys(ModifierKeys keyModifier, Key key)
        {
            return new PuKeys(keyModifier, key).Equals(_keys);
        }

        /// <summary>
        /// Opens the command center.
        /// </summary>
        /// <param name="argument">The argument of the control that runs it.</param>
        public abstract void Execute(object argument);

        /// <inheritdoc />
        public string GetKeyboardShortcut()
        {
            return _keys?.ToString() ?? string.Empty;
        }
    }
}
