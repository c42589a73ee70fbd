using PowerUser.Model.UserSettings;
using PuCommon.Model.Actions;
using PuCommon.Model.Localization;
using SelveRel.Office;

namespace PowerUser.Model.CustomUI.Artifacts.Ribbon.Controls
{
    /// <summary>
    /// A button placed directly in a ribbon group: large unless its size says otherwise.
    /// </summary>
    public class RibbonButtonInGroup : RibbonButton
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RibbonButtonInGroup"/> class that runs an action.
        /// </summary>
        /// <param name="id">The control id.</param>
        /// <param name="label">The label.</param>
        /// <param name="screentip">The screentip.</param>
        /// <param name="supertip">The supertip.</param>
        /// <param name="keytip">The keytip (empty for none).</param>
        /// <param name="image">The image file name (empty for none).</param>
        /// <param name="action">The action run when the button is clicked.</param>
        /// <param name="userSettings">The Power-user settings.</param>
        public RibbonButtonInGroup(string id, ILocalizedString label, ILocalizedString screentip, ILocalizedString supertip, string keytip, string image, IPuAction action, IUserSettingsManagerPu userSettings)
            : base(id, label, screentip, supertip, keytip, image, action, userSettings)
        {
            GetSize = () => PuRibbonControlSize.RibbonControlSizeLarge;
        }
    }
}
