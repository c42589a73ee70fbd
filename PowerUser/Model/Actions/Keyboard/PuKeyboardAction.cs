using System;
using System.Windows.Input;
using ElroFen.Properties;
using PowerUser.Model.License;
using PowerUser.Model.Services;
using PuCommon.Model.Actions;
using PuCommon.Model.Notifications;

namespace PowerUser.Model.Actions.Keyboard
{
    /// <summary>
    /// A Power-user action that a keyboard shortcut, a ribbon control or a context menu runs. A premium action runs only
    /// with a valid licence; otherwise the user is told to upgrade.
    /// </summary>
    internal sealed class PuKeyboardAction : IPuAction
    {
        private readonly Action _execute;
        private readonly bool _isPremium;
        private readonly IPuServiceProvider _serviceProvider;
        private readonly PuKeys _keys;

        /// <summary>
        /// Initializes a new instance of the <see cref="PuKeyboardAction"/> class.
        /// </summary>
        /// <param name="actionId">The action identifier.</param>
        /// <param name="execute">What the action does.</param>
        /// <param name="isPremium">Whether the action needs a valid licence.</param>
        /// <param name="keys">The keys of the action (null if none).</param>
        /// <param name="serviceProvider">The services of the add-in.</param>
        public PuKeyboardAction(string actionId, Action execute, bool isPremium, PuKeys keys, IPuServiceProvider serviceProvider)
        {
            Name = actionId;
            _execute = execute;
            _isPremium = isPremium;
            _keys = keys;
            _serviceProvider = serviceProvider;
        }

        /// <inheritdoc />
        public string Name { get; }

        /// <inheritdoc />
        public bool AcceptKeys(ModifierKeys keyModifier, Key key)
        {
            return new PuKeys(keyModifier, key).Equals(_keys);
        }

        /// <inheritdoc />
        public void Execute(object argument)
        {
            if (_isPremium && !LicenseManager.Instance.IsValidLicense)
            {
                _serviceProvider.GetService<INotificationManager>().AddNotification(new FreeVersionNotification(Translations.UPGRADE_TO_PREMIUM_TO_UNLOCK_THIS_FEATURE), true);
                return;
            }

            _execute();
        }

        /// <inheritdoc />
        public string GetKeyboardShortcut()
        {
            return _keys?.ToString() ?? string.Empty;
        }
    }
}
