using System.Windows.Controls;

namespace PowerUser.Views.Library
{
    /// <summary>
    /// The base of the views of a library shown in the library task pane (the add-ins' template libraries derive from it
    /// in XAML).
    /// </summary>
    public abstract class LibraryUserControl : UserControl
    {
        /// <summary>
        /// Gets the title of the library.
        /// </summary>
        public abstract string PuTitle { get; }
    }
}
