using System;
using PowerUser.Model.UserSettings;
using PuCommon.Model.Actions;
using PuCommon.Model.Localization;
using SelveRel.Office;

namespace PowerUser.Model.CustomUI.Artifacts.Ribbon.Controls
{
    /// <summary>
    /// A toggle button placed directly in a ribbon group: large unless its size says otherwise.
    /// </summary>
    public class RibbonToggleButtonInGroup : RibbonToggleButton
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RibbonToggleButtonInGroup"/> class that runs an action.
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
        public RibbonToggleButtonInGroup(string id, ILocalizedString label, ILocalizedString screentip, ILocalizedString supertip, string keytip, string image, Func<bool> isPressed, IPuAction action, IUserSettingsManagerPu userSettings)
            : base(id, label, screentip, supertip, keytip, image, isPressed, action, userSettings)
        {
            GetSize = () => PuRibbonControlSize.RibbonControlSizeLarge;
        }
    }
}
