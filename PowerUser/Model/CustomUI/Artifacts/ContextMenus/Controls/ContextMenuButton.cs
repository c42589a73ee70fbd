using PowerUser.Model.CustomUI.Artifacts.Ribbon.Controls;
using PuCommon.Model.Actions;
using PuCommon.Model.Localization;

namespace PowerUser.Model.CustomUI.Artifacts.ContextMenus.Controls
{
    /// <summary>
    /// A button of a context menu: the button element of the ribbon, with no tips.
    /// </summary>
    public class ContextMenuButton : RibbonButton
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ContextMenuButton"/> class; its properties are set by the caller.
        /// </summary>
        public ContextMenuButton()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ContextMenuButton"/> class that runs an action.
        /// </summary>
        /// <param name="id">The control id.</param>
        /// <param name="label">The label.</param>
        /// <param name="image">The image file name (empty for none).</param>
        /// <param name="action">The action run when the button is clicked.</param>
        public ContextMenuButton(string id, ILocalizedString label, string image, IPuAction action)
            : base(id, label, image, action)
        {
        }
    }
}
