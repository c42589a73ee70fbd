using System.Collections.ObjectModel;
using System.Linq;
using PowerUser.Model.Inserter;
using PowerUser.Model.Library;
using PuCommon.ViewModels.Common;

namespace PowerUser.ViewModels.TaskPane
{
    /// <summary>
    /// The library task pane: the libraries the application can take from and the one shown.
    /// </summary>
    public class TaskPaneLibraryViewModel : MainViewModel
    {
        private readonly IOfficeInserter _officeInserter;
        private LibraryType _currentLibrary;

        /// <summary>
        /// Creates the view model.
        /// </summary>
        /// <param name="officeInserter">The inserter of the application.</param>
        /// <param name="extensionsLoaderService">The loader of the library's extensions (unused here).</param>
        public TaskPaneLibraryViewModel(IOfficeInserter officeInserter, IExtensionsLoaderService extensionsLoaderService)
        {
            _officeInserter = officeInserter;
        }

        /// <summary>
        /// Gets the title of the library task pane (the translations have none of their own).
        /// </summary>
        public static string TaskPaneTitle => "Library";

        /// <summary>
        /// Gets the libraries the application can take from.
        /// </summary>
        public ObservableCollection<LibraryType> Libraries { get; } = new ObservableCollection<LibraryType>();

        /// <summary>
        /// Gets or sets the library shown.
        /// </summary>
        public LibraryType CurrentLibrary
        {
            get => _currentLibrary;
            set => SetProperty(ref _currentLibrary, value);
        }

        /// <summary>
        /// Lists the libraries and shows the library asked for (else the application's default one).
        /// </summary>
        public void Initialize()
        {
            Libraries.Clear();
            if (_officeInserter.CanInsertTemplates || _officeInserter.CanInsertExcelTemplates || _officeInserter.CanInsertWordTemplates)
            {
                Libraries.Add(LibraryType.Templates);
            }

            Libraries.Add(LibraryType.Icons);
            Libraries.Add(LibraryType.Pictures);
            if (_officeInserter.CanInsertCharts)
            {
                Libraries.Add(LibraryType.Charts);
            }

            Libraries.Add(LibraryType.Maps);

            var library = _officeInserter.StartupLibrary ?? _officeInserter.DefaultLibrary;
            _officeInserter.StartupLibrary = null;
            CurrentLibrary = Libraries.Contains(library) ? library : Libraries.First();
        }
    }
}
