using PowerUser.Model.Inserter;
using PowerUser.Model.Library;

namespace PowerUser.ViewModels.Library
{
    /// <summary>
    /// The base of the inserter services of the add-ins: gives the add-in's inserter to the library task pane and sets the
    /// library it shows first.
    /// </summary>
    public abstract class OfficeInserterService
    {
        /// <summary>
        /// Gets the add-in's inserter.
        /// </summary>
        public abstract IOfficeInserter OfficeInserter { get; }

        /// <summary>
        /// Sets the library that the library task pane shows when it opens next.
        /// </summary>
        /// <param name="libraryType">The library.</param>
        public void SetStartupLibrary(LibraryType libraryType)
        {
            OfficeInserter.StartupLibrary = libraryType;
        }
    }
}
