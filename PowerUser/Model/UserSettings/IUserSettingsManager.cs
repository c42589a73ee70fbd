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
    }
}
