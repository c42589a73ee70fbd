using System;
using System.Xml.Linq;
using PowerUser.Model.UserSettings;
using PuCommon.Model.Actions;
using PuCommon.Model.Localization;

namespace PowerUser.Model.CustomUI.Artifacts.Ribbon.Controls
{
    /// <summary>
    /// A toggle button of the ribbon: it shows whether its feature is on.
    /// </summary>
    public class RibbonToggleButton : RibbonButton
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RibbonToggleButton"/> class; its properties are set by the caller.
        /// </summary>
        public RibbonToggleButton()
        {
            OnAction = nameof(CustomUi.OnToggleButtonClicked);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RibbonToggleButton"/> class that runs an action.
        /// </summary>
        /// <param name="id">The control id.</param>
        /// <param name="label">The label.</param>
        /// <param name="screentip">The screentip.</param>
        /// <param name="supertip">The supertip.</param>
        /// <param name="keytip">The keytip (empty for none).</param>
        /// <param name="image">The image file name (empty for none).</param>
        /// <param name="isPressed">Whether the feature is on.</param>
        /// <param name="action">The action run when the button is clicked.</param>
        /// <param name="userSettings">The Power-user settings.</param>
        public RibbonToggleButton(string id, ILocalizedString label, ILocalizedString screentip, ILocalizedString supertip, string keytip, string image, Func<bool> isPressed, IPuAction action, IUserSettingsManagerPu userSettings)
            : base(id, label, screentip, supertip, keytip, image, action, userSettings)
        {
            OnAction = nameof(CustomUi.OnToggleButtonClicked);
            GetPressed = isPressed;
        }

        /// <summary>
        /// Gets or sets whether the button is pressed (its feature is on).
        /// </summary>
        public Func<bool> GetPressed { get; set; }

        /// <inheritdoc />
        protected override string ElementName => "toggleButton";

        /// <inheritdoc />
        protected override void AddAttributes(XElement element)
        {
            base.AddAttributes(element);
            AddAttribute(element, "getPressed", true, nameof(CustomUi.GetPressed));
        }
    }
}
