using System.Reflection;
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

        /// <summary>
        /// Inserts a picture of the user's computer, through the application's dialog.
        /// </summary>
        void InsertPictureFromComputer();

        /// <summary>
        /// Inserts a map of an extension.
        /// </summary>
        /// <param name="puLibraryItemResource">The map.</param>
        /// <param name="assembly">The assembly of the extension.</param>
        /// <returns>True if inserted.</returns>
        bool InsertMap(PuLibraryItemResource puLibraryItemResource, Assembly assembly);

        /// <summary>
        /// Inserts a chart of an extension.
        /// </summary>
        /// <param name="puLibraryItemResource">The chart.</param>
        /// <param name="assembly">The assembly of the extension.</param>
        /// <returns>True if inserted.</returns>
        bool InsertChart(PuLibraryItemResource puLibraryItemResource, Assembly assembly);

        /// <summary>
        /// Inserts an icon of a folder the user configured.
        /// </summary>
        /// <param name="puLibraryItemResource">The icon.</param>
        /// <param name="canRecolorIcons">True when the user lets icons be recoloured.</param>
        /// <param name="insertFactor">The zoom of the insertion.</param>
        /// <returns>True if inserted.</returns>
        bool InsertLocalConfiguredIcon(PuLibraryItemResource puLibraryItemResource, bool canRecolorIcons, float insertFactor);

        /// <summary>
        /// Inserts a picture of a folder the user configured.
        /// </summary>
        /// <param name="puLibraryItemResource">The picture.</param>
        /// <param name="insertFactor">The zoom of the insertion.</param>
        /// <returns>True if inserted.</returns>
        bool InsertLocalPicture(PuLibraryItemResource puLibraryItemResource, float insertFactor);
    }
}
