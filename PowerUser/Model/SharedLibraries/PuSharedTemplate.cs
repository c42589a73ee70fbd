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
