namespace PowerUser.Model.Library
{
    /// <summary>
    /// The libraries of the library task pane.
    /// </summary>
    public enum LibraryType
    {
        /// <summary>
        /// The templates library (workbooks, documents).
        /// </summary>
        Templates,

        /// <summary>
        /// The icons library.
        /// </summary>
        Icons,

        /// <summary>
        /// The pictures library.
        /// </summary>
        Pictures,

        /// <summary>
        /// The charts library.
        /// </summary>
        Charts,

        /// <summary>
        /// The maps library.
        /// </summary>
        Maps
    }
}
