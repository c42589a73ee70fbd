using PowerUser.Model.UserSettings;
using PuCommon.Model.Actions;
using PuCommon.Model.Localization;

namespace PowerUser.Model.CustomUI.Artifacts.Ribbon.Controls
{
    /// <summary>
    /// A button of the ribbon, in a group or in a menu.
    /// </summary>
    public class RibbonClassicButton : RibbonButton
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RibbonClassicButton"/> class; its properties are set by the caller.
        /// </summary>
        public RibbonClassicButton()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RibbonClassicButton"/> class that runs an action.
        /// </summary>
        /// <param name="id">The control id.</param>
        /// <param name="label">The label.</param>
        /// <param name="screentip">The screentip.</param>
        /// <param name="supertip">The supertip.</param>
        /// <param name="keytip">The keytip (empty for none).</param>
        /// <param name="image">The image file name (empty for none).</param>
        /// <param name="action">The action run when the button is clicked.</param>
        /// <param name="userSettings">The Power-user settings.</param>
        public RibbonClassicButton(string id, ILocalizedString label, ILocalizedString screentip, ILocalizedString supertip, string keytip, string image, IPuAction action, IUserSettingsManagerPu userSettings)
            : base(id, label, screentip, supertip, keytip, image, action, userSettings)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RibbonClassicButton"/> class that runs an action, without keytip.
        /// </summary>
        /// <param name="id">The control id.</param>
        /// <param name="label">The label.</param>
        /// <param name="screentip">The screentip.</param>
        /// <param name="supertip">The supertip.</param>
        /// <param name="image">The image file name (empty for none).</param>
        /// <param name="action">The action run when the button is clicked.</param>
        /// <param name="userSettings">The Power-user settings.</param>
        public RibbonClassicButton(string id, ILocalizedString label, ILocalizedString screentip, ILocalizedString supertip, string image, IPuAction action, IUserSettingsManagerPu userSettings)
            : base(id, label, screentip, supertip, string.Empty, image, action, userSettings)
        {
        }
    }
}
