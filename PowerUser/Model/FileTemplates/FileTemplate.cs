namespace PowerUser.Model.FileTemplates
{
    /// <summary>
    /// A template file of the user's or of the company's.
    /// </summary>
    internal class FileTemplate : IFileTemplate
    {
        /// <summary>
        /// Creates a file template.
        /// </summary>
        /// <param name="name">The name shown on the tile.</param>
        /// <param name="fileTemplatePath">The template file.</param>
        /// <param name="imagePath">The thumbnail file.</param>
        /// <param name="isCompany">True for a template of the company's.</param>
        public FileTemplate(string name, string fileTemplatePath, string imagePath, bool isCompany)
        {
            Name = name;
            FileTemplatePath = fileTemplatePath;
            ImagePath = imagePath;
            IsCompany = isCompany;
        }

        /// <inheritdoc />
        public string Name { get; }

        /// <inheritdoc />
        public string FileTemplatePath { get; }

        /// <inheritdoc />
        public string ImagePath { get; }

        /// <inheritdoc />
        public bool IsCompany { get; }
    }
}
