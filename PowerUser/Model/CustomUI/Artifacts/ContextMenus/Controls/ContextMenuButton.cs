using PowerUser.Model.CustomUI.Interfaces;
using PuCommon.Model.Actions;
using PuCommon.Model.Localization;

namespace PowerUser.Model.CustomUI.Artifacts.ContextMenus.Controls
{
    /// <summary>
    /// A button of a context menu.
    /// </summary>
    public class ContextMenuButton : ControlBase, IControlAction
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

        /// <inheritdoc />
        public IPuAction PuAction { get; }

        /// <inheritdoc />
        protected override string ElementName => "button";

        /// <inheritdoc />
        protected override bool HasEnabledCallback => true;
    }
}
