using System.IO;

namespace PowerUser.Model.FileTemplates
{
    /// <summary>
    /// Makes the folders of the file templates from the documents folders of Power-user.
    /// </summary>
    public static class FileTemplateDirectoriesFactory
    {
        private const string THEMES_FOLDER = "Themes";
        private const string COMPANY_FOLDER = "Company";
        private const string PERSONAL_FOLDER = "My file templates";

        /// <summary>
        /// Makes the folders of the file templates: the user's own below the personal documents, the company's below the
        /// technical documents.
        /// </summary>
        /// <param name="technicalDocumentsFolderPath">The technical documents folder of Power-user.</param>
        /// <param name="personalDocumentsFolderPath">The personal documents folder of Power-user.</param>
        /// <param name="previewsFolderPath">The folder of the thumbnails.</param>
        /// <returns>The folders.</returns>
        public static IFileTemplatesDirectories CreateFileTemplatesDirectories(string technicalDocumentsFolderPath,
                                                                               string personalDocumentsFolderPath,
                                                                               string previewsFolderPath)
        {
            return new FileTemplatesDirectories(Path.Combine(personalDocumentsFolderPath, PERSONAL_FOLDER),
                Path.Combine(technicalDocumentsFolderPath, THEMES_FOLDER, COMPANY_FOLDER),
                previewsFolderPath);
        }
    }
}
