using System;
using System.IO;
using System.Windows.Forms;

namespace PowerUser.Model.FileTemplates
{
    /// <summary>
    /// The backstage tile that adds a file of the user's to his file templates: the user picks the file, which is copied to
    /// the folder of his file templates. The add-in tells the files it takes and the folder the browser starts in.
    /// </summary>
    public abstract class AddMyFileTemplate : IFileTemplate
    {
        /// <summary>
        /// Creates the tile.
        /// </summary>
        /// <param name="id">The id of the tile.</param>
        /// <param name="imageName">The name of the image resource of the tile.</param>
        protected AddMyFileTemplate(string id, string imageName)
        {
            ImagePath = imageName;
        }

        /// <inheritdoc />
        public string Name => "Add my " + GetApplicationName() + " file";

        /// <inheritdoc />
        public string FileTemplatePath => string.Empty;

        /// <inheritdoc />
        public string ImagePath { get; }

        /// <inheritdoc />
        public bool IsCompany => false;

        /// <summary>
        /// Lets the user pick a file and copies it to a folder of file templates.
        /// </summary>
        /// <param name="personalDirectory">The folder of the user's file templates.</param>
        /// <returns>The copy; null if the user picked no file.</returns>
        public string AddFile(string personalDirectory)
        {
            using (var openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = GetFileBrowserFilter();
                openFileDialog.Title = Name;
                var initialDirectory = GetActiveDocumentDirectory();
                if (!string.IsNullOrEmpty(initialDirectory) && Directory.Exists(initialDirectory))
                {
                    openFileDialog.InitialDirectory = initialDirectory;
                }

                if (openFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return null;
                }

                Directory.CreateDirectory(personalDirectory);
                var destination = Path.Combine(personalDirectory, Path.GetFileName(openFileDialog.FileName));
                if (!string.Equals(Path.GetFullPath(destination), Path.GetFullPath(openFileDialog.FileName), StringComparison.OrdinalIgnoreCase))
                {
                    File.Copy(openFileDialog.FileName, destination, true);
                }

                return destination;
            }
        }

        /// <summary>
        /// Gets the filter of the file browser: the files of the application.
        /// </summary>
        /// <returns>The filter.</returns>
        protected abstract string GetFileBrowserFilter();

        /// <summary>
        /// Gets the name of the application.
        /// </summary>
        /// <returns>The name.</returns>
        protected abstract string GetApplicationName();

        /// <summary>
        /// Gets the folder of the active document, where the file browser starts.
        /// </summary>
        /// <returns>The folder; null if there is none.</returns>
        protected abstract string GetActiveDocumentDirectory();
    }
}
