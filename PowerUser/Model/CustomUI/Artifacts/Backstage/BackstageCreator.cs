namespace PowerUser.Model.CustomUI.Artifacts.Backstage
{
    /// <summary>
    /// Base of the creators of the backstage part of the custom UI: it takes the controls from the backstage controls.
    /// </summary>
    public abstract class BackstageCreator
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BackstageCreator"/> class.
        /// </summary>
        /// <param name="backstageConstants">The controls of the backstage.</param>
        protected BackstageCreator(CustomUiControlsBuilder backstageConstants)
        {
            BackstageConstants = backstageConstants;
        }

        /// <summary>
        /// Gets the controls of the backstage.
        /// </summary>
        protected CustomUiControlsBuilder BackstageConstants { get; }

        /// <summary>
        /// Gets a control by its id, as the given type.
        /// </summary>
        /// <typeparam name="T">The type of the control.</typeparam>
        /// <param name="id">The control id.</param>
        /// <returns>The control.</returns>
        protected T GetControlBase<T>(string id) where T : ControlBase
        {
            return BackstageConstants.GetControlBase<T>(id);
        }
    }
}
