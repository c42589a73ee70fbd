namespace PowerUser.Model.Library.Templates
{
    /// <summary>
    /// How a library configured by the user changed.
    /// </summary>
    public enum ConfiguredLibraryUpdateMode
    {
        /// <summary>
        /// The library was added.
        /// </summary>
        Add,

        /// <summary>
        /// The library was removed.
        /// </summary>
        Delete,

        /// <summary>
        /// The library was renamed.
        /// </summary>
        Rename
    }
}
