namespace PowerUser.Model.FileTemplates
{
    /// <summary>
    /// The folders of the file templates.
    /// </summary>
    internal class FileTemplatesDirectories : IFileTemplatesDirectories
    {
        /// <summary>
        /// Creates the folders of the file templates.
        /// </summary>
        /// <param name="personalDirectory">The folder of the user's own file templates.</param>
        /// <param name="companyDirectory">The folder of the company's file templates.</param>
        /// <param name="previewsDirectory">The folder of the thumbnails.</param>
        public FileTemplatesDirectories(string personalDirectory, string companyDirectory, string previewsDirectory)
        {
            PersonalDirectory = personalDirectory;
            CompanyDirectory = companyDirectory;
            PreviewsDirectory = previewsDirectory;
        }

        /// <inheritdoc />
        public string PersonalDirectory { get; }

        /// <inheritdoc />
        public string CompanyDirectory { get; }

        /// <inheritdoc />
        public string PreviewsDirectory { get; }
    }
}
