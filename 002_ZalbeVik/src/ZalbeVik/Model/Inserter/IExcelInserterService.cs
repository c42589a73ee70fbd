using PowerUser.Model.Inserter;
using PowerUser.Model.Library;

namespace ZalbeVik.Model.Inserter
{
    /// <summary>
    /// Gives the Excel inserter to the library views and opens templates.
    /// </summary>
    public interface IExcelInserterService
    {
        /// <summary>The inserter of the library's items.</summary>
        IOfficeInserter OfficeInserter { get; }

        /// <summary>Sets the library that the library pane shows when it opens.</summary>
        void SetStartupLibrary(LibraryType libraryType);

        /// <summary>Opens a workbook template as a new workbook.</summary>
        void OpenTemplate(string templateFilePath, bool isZaltaVanExtension);
    }
}
