namespace PowerUser.Model.UserSettings
{
    /// <summary>
    /// The user settings of Power-user as a whole (all applications).
    /// </summary>
    public interface IUserSettingsManagerPu
    {
        /// <summary>
        /// Gets or sets the language of Power-user (e.g. en-us).
        /// </summary>
        string LanguageCode { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the Power-user keyboard shortcuts are active.
        /// </summary>
        bool ActivatePowerUserShortcuts { get; set; }

        /// <summary>
        /// Gets or sets the personal documents folder chosen by the user (empty: the default folder).
        /// </summary>
        string PersonalDocumentsFolder { get; set; }

        /// <summary>
        /// Gets the address of the Power-user servers (web site, licence, downloads).
        /// </summary>
        string ServerAddress { get; }

        /// <summary>
        /// Gets or sets the licence key entered by the user (empty: none).
        /// </summary>
        string LicenseKey { get; set; }

        /// <summary>
        /// Gets the colour given to the icons inserted from the library.
        /// </summary>
        PuColorSetting LibraryIconsDefaultInsertionColor { get; }
    }
}
