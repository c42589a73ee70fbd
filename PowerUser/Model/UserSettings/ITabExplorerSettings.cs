namespace PowerUser.Model.UserSettings
{
    /// <summary>
    /// The user settings of the tab explorer.
    /// </summary>
    public interface ITabExplorerSettings
    {
        /// <summary>
        /// Gets or sets a value indicating whether the tab explorer opens at startup.
        /// </summary>
        bool OpenTabExplorerAtStartup { get; set; }
    }
}
