using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.UserSettings;
using PuCommon.Model.Actions;
using PuCommon.Model.Localization;

namespace PowerUser.Model.CustomUI.Artifacts.Ribbon.Controls
{
    /// <summary>
    /// A button of the ribbon. Made from a registered action, it runs the action when clicked and shows the action's
    /// keyboard shortcut in its supertip when the user uses the Power-user shortcuts.
    /// </summary>
    public abstract class RibbonButton : ControlBase, IControlAction
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RibbonButton"/> class; its properties are set by the caller.
        /// </summary>
        protected RibbonButton()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RibbonButton"/> class that runs an action.
        /// </summary>
        /// <param name="id">The control id.</param>
        /// <param name="label">The label.</param>
        /// <param name="screentip">The screentip.</param>
        /// <param name="supertip">The supertip.</param>
        /// <param name="keytip">The keytip (empty for none).</param>
        /// <param name="image">The image file name (empty for none).</param>
        /// <param name="action">The action run when the button is clicked.</param>
        /// <param name="userSettings">The Power-user settings (whether the Power-user shortcuts are on).</param>
        protected RibbonButton(string id, ILocalizedString label, ILocalizedString screentip, ILocalizedString supertip, string keytip, string image, IPuAction action, IUserSettingsManagerPu userSettings)
            : this(id, label, image, action)
        {
            GetScreentip = screentip.ToString;
            GetSupertip = () => GetSupertipWithShortcut(supertip.ToString(), action, userSettings);
            Keytip = keytip;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RibbonButton"/> class that runs an action, with no tips.
        /// </summary>
        /// <param name="id">The control id.</param>
        /// <param name="label">The label.</param>
        /// <param name="image">The image file name (empty for none).</param>
        /// <param name="action">The action run when the button is clicked.</param>
        protected RibbonButton(string id, ILocalizedString label, string image, IPuAction action)
        {
            Id = id;
            GetLabel = label.ToString;
            if (!string.IsNullOrEmpty(image))
            {
                GetImage = () => image;
            }

            OnAction = nameof(CustomUi.OnButtonClicked);
            PuAction = action;
            if (action != null)
            {
                ExecuteAction = () => action.Execute(null);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the button works in the free version.
        /// </summary>
        public bool IsFreeVersionCompatible { get; set; }

        /// <inheritdoc />
        public IPuAction PuAction { get; }

        /// <inheritdoc />
        protected override string ElementName => "button";

        /// <inheritdoc />
        protected override bool HasEnabledCallback => true;

        /// <summary>
        /// Adds the keyboard shortcut of the action to a supertip when the user uses the Power-user shortcuts.
        /// </summary>
        /// <param name="supertip">The supertip.</param>
        /// <param name="action">The action of the button.</param>
        /// <param name="userSettings">The Power-user settings.</param>
        /// <returns>The supertip, with the shortcut when there is one.</returns>
        private static string GetSupertipWithShortcut(string supertip, IPuAction action, IUserSettingsManagerPu userSettings)
        {
            var shortcut = action?.GetKeyboardShortcut();
            if (string.IsNullOrEmpty(shortcut) || !userSettings.ActivatePowerUserShortcuts)
            {
                return supertip;
            }

            return $"{supertip} ({shortcut})";
        }
    }
}
