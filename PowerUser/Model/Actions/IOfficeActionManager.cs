namespace PowerUser.Model.Actions
{
    /// <summary>
    /// Runs the controls of the custom UI (ribbon buttons, toggles, galleries) and tells whether they are enabled and visible.
    /// </summary>
    public interface IOfficeActionManager
    {
        /// <summary>
        /// A button was clicked.
        /// </summary>
        /// <param name="controlId">The control identifier.</param>
        void OnButtonClick(string controlId);

        /// <summary>
        /// A toggle button was clicked.
        /// </summary>
        /// <param name="controlId">The control identifier.</param>
        /// <param name="isPressed">Whether the toggle is now pressed.</param>
        void OnToggleButtonClicked(string controlId, bool isPressed);

        /// <summary>
        /// An item of a gallery was clicked.
        /// </summary>
        /// <param name="controlId">The control identifier.</param>
        /// <param name="selectedIndex">The index of the item (from 0).</param>
        void OnGalleryButtonClicked(string controlId, int selectedIndex);

        /// <summary>
        /// Tells whether a control is enabled.
        /// </summary>
        /// <param name="controlId">The control identifier.</param>
        /// <returns>True if enabled.</returns>
        bool GetEnabled(string controlId);

        /// <summary>
        /// Tells whether a control is visible.
        /// </summary>
        /// <param name="controlId">The control identifier.</param>
        /// <returns>True if visible.</returns>
        bool GetVisible(string controlId);
    }
}
