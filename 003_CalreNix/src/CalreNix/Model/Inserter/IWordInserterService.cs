using PowerUser.Model.Inserter;
using PowerUser.Model.Library;

namespace CalreNix.Model.Inserter
{
    /// <summary>
    /// Gives the Word inserter of the active document.
    /// </summary>
    public interface IWordInserterService
    {
        /// <summary>
        /// Gets the inserter.
        /// </summary>
        IOfficeInserter OfficeInserter { get; }

        /// <summary>
        /// Sets the library that the library pane shows when it opens.
        /// </summary>
        /// <param name="libraryType">The library.</param>
        void SetStartupLibrary(LibraryType libraryType);

        /// <summary>
        /// Opens a Word template of the library.
        /// </summary>
        /// <param name="templateFilePath">The template file.</param>
        /// <param name="isZaltaVanExtension">Whether the template comes from a Power-user library.</param>
        void OpenTemplate(string templateFilePath, bool isZaltaVanExtension);
    }
}
