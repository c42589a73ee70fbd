namespace PowerUser.Model.Dialog
{
    /// <summary>
    /// Asks the user with the dialogs of the system.
    /// </summary>
    public interface IPuDialogService
    {
        /// <summary>
        /// Asks the user for a file to open.
        /// </summary>
        /// <param name="title">The title of the dialog.</param>
        /// <param name="filter">The file filter (e.g. "Excel files|*.xlsx").</param>
        /// <param name="initialDirectory">The folder shown first.</param>
        /// <returns>The path of the file, or null if the user cancelled.</returns>
        string ShowOpenFileDialog(string title, string filter, string initialDirectory);
    }
}
