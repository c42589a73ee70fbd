namespace PowerUser.Model.UserSettings
{
    /// <summary>
    /// The user settings of the library task pane.
    /// </summary>
    public interface ITaskPaneLibrarySettings
    {
        /// <summary>
        /// Gets or sets a value indicating whether the library task pane opens at startup.
        /// </summary>
        bool OpenTaskPaneLibraryAtStartup { get; set; }
    }
}
