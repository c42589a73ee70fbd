namespace PowerUser.Model.FileTemplates
{
    /// <summary>
    /// The folders of the file templates.
    /// </summary>
    public interface IFileTemplatesDirectories
    {
        /// <summary>
        /// Gets the folder of the user's own file templates.
        /// </summary>
        string PersonalDirectory { get; }

        /// <summary>
        /// Gets the folder of the company's file templates.
        /// </summary>
        string CompanyDirectory { get; }

        /// <summary>
        /// Gets the folder of the thumbnails of the file templates.
        /// </summary>
        string PreviewsDirectory { get; }
    }
}
