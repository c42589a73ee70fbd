using PowerUser.Model.CustomUI.Artifacts;
using PowerUser.Model.CustomUI.Interfaces;

namespace PowerUser.Model.CustomUI
{
    /// <summary>
    /// The controls of the custom UI of an add-in: those of the ribbon, of the backstage and of the context menus.
    /// </summary>
    public class PuCustomUiControls : ICustomUiControls
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PuCustomUiControls"/> class.
        /// </summary>
        /// <param name="ribbonConstants">The controls of the ribbon.</param>
        /// <param name="backstageConstants">The controls of the backstage.</param>
        /// <param name="contextMenuConstants">The controls of the context menus.</param>
        public PuCustomUiControls(CustomUiControlsBuilder ribbonConstants, CustomUiControlsBuilder backstageConstants, CustomUiControlsBuilder contextMenuConstants)
        {
            RibbonConstants = ribbonConstants;
            BackstageConstants = backstageConstants;
            ContextMenuConstants = contextMenuConstants;
        }

        /// <inheritdoc />
        public CustomUiControlsBuilder RibbonConstants { get; }

        /// <inheritdoc />
        public CustomUiControlsBuilder BackstageConstants { get; }

        /// <inheritdoc />
        public CustomUiControlsBuilder ContextMenuConstants { get; }

        /// <inheritdoc />
        public ControlBase GetCustomUiControl(string controlId)
        {
            return RibbonConstants.FindControl(controlId)
                ?? BackstageConstants.FindControl(controlId)
                ?? ContextMenuConstants.FindControl(controlId);
        }

        /// <inheritdoc />
        public string GetControlImageName(string controlId)
        {
            return GetCustomUiControl(controlId)?.GetImage?.Invoke() ?? string.Empty;
        }
    }
}
