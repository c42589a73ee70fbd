namespace PowerUser.Model.UserSettings
{
    /// <summary>
    /// The user settings of an application (Excel, Word).
    /// </summary>
    public interface IUserSettingsManager
    {
        /// <summary>
        /// Declares the settings anew and reads their values from the file.
        /// </summary>
        void Initialize();

        /// <summary>
        /// Sets the default widths of the task panes for a language, where the user kept the default width.
        /// </summary>
        /// <param name="languageCode">The language (e.g. fr-fr).</param>
        void ChangeDefaultPaneWidths(string languageCode);

        /// <summary>
        /// Gets the path of the default file template (theme) of the application (empty: none).
        /// </summary>
        string DefaultFileTemplatePath { get; }

        /// <summary>
        /// Gets a value indicating whether the Office start screen is hidden while a default file template is active.
        /// </summary>
        bool ShouldHideStartScreenWhenDefaultThemeIsActive { get; }
    }
}
