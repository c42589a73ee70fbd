/*
 * Shows a Windows Forms open-file dialog and returns the chosen path, or null when the dialog is
 * not closed with OK.
 */
using System.Windows.Forms;

namespace PowerUser.Model.Dialog
{
    /// <summary>
    /// Asks the user with the Windows Forms dialogs.
    /// </summary>
    public sealed class DialogService : IPuDialogService
    {
        /// <inheritdoc />
        public string ShowOpenFileDialog(string title, string filter, string initialDirectory)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = title;
                dialog.Filter = filter;
                dialog.InitialDirectory = initialDirectory;
                // The dialog itself refuses the name of a missing file, so a returned path existed
                // when it was chosen.
                dialog.CheckFileExists = true;
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
            }
        }
    }
}
