using PowerUser.Model.Library;
using PowerUser.Views.Library;

namespace PowerUser.Model.Inserter
{
    /// <summary>
    /// Inserts the items of the library into the Office application; tells the library task pane which libraries it shows.
    /// </summary>
    public interface IOfficeInserter
    {
        /// <summary>
        /// Gets the library shown first.
        /// </summary>
        LibraryType DefaultLibrary { get; }

        /// <summary>
        /// Gets or sets the library to show when the library task pane opens next (null: the default library).
        /// </summary>
        LibraryType? StartupLibrary { get; set; }

        /// <summary>
        /// Gets a value indicating whether templates can be inserted (the application's own templates or presentation
        /// templates).
        /// </summary>
        bool CanInsertTemplates { get; }

        /// <summary>
        /// Gets a value indicating whether workbook templates can be opened.
        /// </summary>
        bool CanInsertExcelTemplates { get; }

        /// <summary>
        /// Gets a value indicating whether document templates can be opened.
        /// </summary>
        bool CanInsertWordTemplates { get; }

        /// <summary>
        /// Gets a value indicating whether charts can be inserted.
        /// </summary>
        bool CanInsertCharts { get; }

        /// <summary>
        /// Gets a new view of the application's template libraries.
        /// </summary>
        LibraryUserControl TemplatesLibraryUserControl { get; }
    }
}
