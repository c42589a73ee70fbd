namespace PowerUser.Model.Library
{
    /// <summary>
    /// The libraries of the library task pane. Some callers name a library differently: those names are members with the same value.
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
        Maps,

        /// <summary>
        /// The Templates library, under another name.
        /// </summary>
        Template = Templates,

        /// <summary>
        /// The Templates library, under another name.
        /// </summary>
        FileTemplate = Templates,

        /// <summary>
        /// The Templates library, under another name.
        /// </summary>
        WORD = Templates,

        /// <summary>
        /// The Icons library, under another name.
        /// </summary>
        Icon = Icons,

        /// <summary>
        /// The Pictures library, under another name.
        /// </summary>
        Picture = Pictures,

        /// <summary>
        /// The Charts library, under another name.
        /// </summary>
        Chart = Charts,

        /// <summary>
        /// The Maps library, under another name.
        /// </summary>
        Map = Maps,

        /// <summary>
        /// The Maps library, under another name.
        /// </summary>
        ExcelMaps = Maps
    }
}
