using PowerUser.Model.CustomUI.Artifacts;

namespace PowerUser.Model.CustomUI.Interfaces
{
    /// <summary>
    /// The controls of the custom UI of an add-in, by part.
    /// </summary>
    public interface ICustomUiControls
    {
        /// <summary>
        /// Gets the controls of the ribbon.
        /// </summary>
        CustomUiControlsBuilder RibbonConstants { get; }

        /// <summary>
        /// Gets the controls of the backstage.
        /// </summary>
        CustomUiControlsBuilder BackstageConstants { get; }

        /// <summary>
        /// Gets the controls of the context menus.
        /// </summary>
        CustomUiControlsBuilder ContextMenuConstants { get; }

        /// <summary>
        /// Gets a control of any part by its id.
        /// </summary>
        /// <param name="controlId">The control id.</param>
        /// <returns>The control, or null when no part has it.</returns>
        ControlBase GetCustomUiControl(string controlId);

        /// <summary>
        /// Gets the image file name of a control.
        /// </summary>
        /// <param name="controlId">The control id.</param>
        /// <returns>The image file name, or an empty string when the control has no image.</returns>
        string GetControlImageName(string controlId);
    }
}
