namespace PowerUser.Model.Office
{
    /// <summary>
    /// The files and folders that the whole add-in shares.
    /// </summary>
    public interface IOfficeGlobals
    {
        /// <summary>
        /// Gets the folder of the Excel row styles (created if missing).
        /// </summary>
        string ExcelStylesFolderPath { get; }

        /// <summary>
        /// Gets the path of the keyboard shortcuts file of the user.
        /// </summary>
        string ShortcutSettingsFile { get; }
    }
}
