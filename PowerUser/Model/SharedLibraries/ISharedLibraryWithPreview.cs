namespace PowerUser.Model.SharedLibraries
{
    /// <summary>
    /// A library file shared with the user (by his team or by Power-user), kept locally with its preview picture.
    /// </summary>
    public interface ISharedLibraryWithPreview
    {
        /// <summary>
        /// Gets the name of the library.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Gets the name of the team that shares the library.
        /// </summary>
        string TeamName { get; }

        /// <summary>
        /// Gets the local file of the library.
        /// </summary>
        string LocalPath { get; }

        /// <summary>
        /// Gets the local file of the library's preview.
        /// </summary>
        string PreviewLocalPath { get; }

        /// <summary>
        /// Gets the address of the library file on the server.
        /// </summary>
        string Url { get; }

        /// <summary>
        /// Gets the address of the library's preview on the server.
        /// </summary>
        string PreviewUrl { get; }

        /// <summary>
        /// Gets a value indicating whether the local file of the library is there.
        /// </summary>
        bool FileExist { get; }

        /// <summary>
        /// Gets a value indicating whether the local file of the preview is there.
        /// </summary>
        bool PreviewFileExist { get; }
    }
}
