namespace PowerUser.Model.Messages
{
    /// <summary>
    /// Sent when the width of the library task pane changed, for the library views to lay themselves out.
    /// </summary>
    public sealed class LibraryTaskPaneWidth
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LibraryTaskPaneWidth"/> class.
        /// </summary>
        /// <param name="width">The new width.</param>
        public LibraryTaskPaneWidth(double width)
        {
            Width = width;
        }

        /// <summary>
        /// Gets the new width.
        /// </summary>
        public double Width { get; }
    }
}
