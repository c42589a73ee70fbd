namespace PowerUser.Model.Library.Templates
{
    /// <summary>
    /// How a library configured by the user changed. Some callers name the changes differently: those names are members with the
    /// same value.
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
        Rename,

        /// <summary>
        /// The library was added, under another name.
        /// </summary>
        New = Add,

        /// <summary>
        /// The library was removed, under another name.
        /// </summary>
        Remove = Delete,

        /// <summary>
        /// The library was renamed, under another name.
        /// </summary>
        Update = Rename
    }
}
