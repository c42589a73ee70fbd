using System.IO;

namespace PowerUser.Model.SharedLibraries
{
    /// <summary>
    /// A template shared with the user by a team of his company or by Power-user, kept in the local templates folder below
    /// its company and team.
    /// </summary>
    public abstract class PuSharedTemplate : ISharedLibraryWithPreview
    {
        /// <summary>
        /// Creates a shared template.
        /// </summary>
        /// <param name="templatesFolder">The local templates folder of the application.</param>
        /// <param name="companyName">The company that shares the template.</param>
        /// <param name="teamName">The team that shares the template.</param>
        /// <param name="fileName">The name of the template file.</param>
        /// <param name="url">The address of the template file on the server.</param>
        /// <param name="previewUrl">The address of the template's preview on the server.</param>
        /// <param name="isPowerUserCompany">True for a template of Power-user's own library.</param>
        protected PuSharedTemplate(string templatesFolder, string companyName, string teamName, string fileName, string url,
                                   string previewUrl, bool isPowerUserCompany)
        {
            CompanyName = companyName;
            TeamName = teamName;
            Name = Path.GetFileNameWithoutExtension(fileName);
            LocalPath = Path.Combine(templatesFolder, companyName, teamName, fileName);
            PreviewLocalPath = Path.Combine(templatesFolder, companyName, teamName, Name + ".png");
            Url = url;
            PreviewUrl = previewUrl;
            IsPowerUserCompany = isPowerUserCompany;
        }

        /// <summary>
        /// Gets the company that shares the template.
        /// </summary>
        public string CompanyName { get; }

        /// <inheritdoc />
        public string TeamName { get; }

        /// <inheritdoc />
        public string Name { get; }

        /// <inheritdoc />
        public string LocalPath { get; }

        /// <inheritdoc />
        public string PreviewLocalPath { get; }

        /// <inheritdoc />
        public string Url { get; }

        /// <inheritdoc />
        public string PreviewUrl { get; }

        /// <summary>
        /// Gets a value indicating whether the template belongs to Power-user's own library.
        /// </summary>
        public bool IsPowerUserCompany { get; }

        /// <inheritdoc />
        public bool FileExist => File.Exists(LocalPath);

        /// <inheritdoc />
        public bool PreviewFileExist => File.Exists(PreviewLocalPath);
    }
}
