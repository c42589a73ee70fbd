namespace PowerUser.Model.Office
{
    /// <summary>
    /// The folders where the libraries of the add-ins keep their files.
    /// </summary>
    public interface ILibraryFolders
    {
        /// <summary>
        /// Gets the folder of the Excel row styles (created if missing).
        /// </summary>
        string ExcelStylesFolderPath { get; }
    }
}
