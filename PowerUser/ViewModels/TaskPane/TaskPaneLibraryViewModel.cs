using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows.Input;
using PowerUser.Model.Documents;
using PowerUser.Model.Inserter;
using PowerUser.Model.Library;
using PowerUser.Model.UserSettings;
using PuCommon.ViewModels.Common;

namespace PowerUser.ViewModels.TaskPane
{
    /// <summary>
    /// The library task pane: the libraries the application can take from, the one shown and its items, which the
    /// application's inserter inserts. Icons and pictures are the files of the user's icons and pictures folders; charts and
    /// maps are the resources of the installed extensions in their "Charts" and "Maps" folders.
    /// </summary>
    public class TaskPaneLibraryViewModel : MainViewModel
    {
        private static readonly string[] IconExtensions = { ".svg", ".png", ".emf" };
        private static readonly string[] PictureExtensions = { ".png", ".jpg", ".jpeg", ".gif", ".bmp" };
        private readonly IOfficeInserter _officeInserter;
        private readonly IExtensionsLoaderService _extensionsLoaderService;
        private readonly IUserSettingsManagerPu _userSettingsManagerPu;
        private LibraryType _currentLibrary;
        private ObservableCollection<PuLibraryItemResource> _items = new ObservableCollection<PuLibraryItemResource>();
        private ICommand _insertCommand;
        private ICommand _insertPictureFromComputerCommand;

        /// <summary>
        /// Creates the view model.
        /// </summary>
        /// <param name="officeInserter">The inserter of the application.</param>
        /// <param name="extensionsLoaderService">The loader of the library's extensions.</param>
        /// <param name="userSettingsManagerPu">The user settings of Power-user (they give the user's folders).</param>
        public TaskPaneLibraryViewModel(IOfficeInserter officeInserter, IExtensionsLoaderService extensionsLoaderService,
                                        IUserSettingsManagerPu userSettingsManagerPu)
        {
            _officeInserter = officeInserter;
            _extensionsLoaderService = extensionsLoaderService;
            _userSettingsManagerPu = userSettingsManagerPu;
        }

        /// <summary>
        /// Gets the title of the library task pane.
        /// </summary>
        public static string TaskPaneTitle => "Library";

        /// <summary>
        /// Gets the libraries the application can take from.
        /// </summary>
        public ObservableCollection<LibraryType> Libraries { get; } = new ObservableCollection<LibraryType>();

        /// <summary>
        /// Gets or sets the library shown; its items are read again.
        /// </summary>
        public LibraryType CurrentLibrary
        {
            get => _currentLibrary;
            set
            {
                SetProperty(ref _currentLibrary, value);
                Items = new ObservableCollection<PuLibraryItemResource>(GetItems(value));
            }
        }

        /// <summary>
        /// Gets the items of the library shown (none for the templates, which the application's template libraries show).
        /// </summary>
        public ObservableCollection<PuLibraryItemResource> Items
        {
            get => _items;
            private set => SetProperty(ref _items, value);
        }

        /// <summary>
        /// Gets the command that inserts an item of the library shown.
        /// </summary>
        public ICommand InsertCommand => _insertCommand ??
                                         (_insertCommand = RelayCommandFactory.CreateRelayCommand<PuLibraryItemResource>(Insert, item => item != null));

        /// <summary>
        /// Gets the command that inserts a picture of the user's computer.
        /// </summary>
        public ICommand InsertPictureFromComputerCommand => _insertPictureFromComputerCommand ??
                                                           (_insertPictureFromComputerCommand = RelayCommandFactory.CreateRelayCommand(_officeInserter.InsertPictureFromComputer));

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

        private static IEnumerable<PuLibraryItemResource> GetFolderItems(string folder, string[] extensions)
        {
            return Directory.GetFiles(folder)
                .Where(file => extensions.Contains(Path.GetExtension(file), StringComparer.OrdinalIgnoreCase))
                .OrderBy(file => file, StringComparer.CurrentCultureIgnoreCase)
                .Select(file => new PuLibraryItemResource(string.Empty, string.Empty, string.Empty, file, file,
                    Path.GetFileNameWithoutExtension(file), null, null, null, null, null, null, null));
        }

        private IEnumerable<PuLibraryItemResource> GetItems(LibraryType library)
        {
            switch (library)
            {
                case LibraryType.Icons:
                    return GetFolderItems(PowerUserFoldersProviders.GetIconsFolderPath(_userSettingsManagerPu), IconExtensions);
                case LibraryType.Pictures:
                    return GetFolderItems(PowerUserFoldersProviders.GetPicturesFolderPath(_userSettingsManagerPu), PictureExtensions);
                case LibraryType.Charts:
                    return GetExtensionItems("Charts");
                case LibraryType.Maps:
                    return GetExtensionItems("Maps");
                default:
                    return Enumerable.Empty<PuLibraryItemResource>();
            }
        }

        /// <summary>
        /// Gets the items of a folder of the extensions: each resource "namespace.folder.name.extension" is an item (one for
        /// the files of a name, whatever their extension).
        /// </summary>
        private IEnumerable<PuLibraryItemResource> GetExtensionItems(string folder)
        {
            var marker = "." + folder + ".";
            var items = from extension in _extensionsLoaderService.GetLibraryExtensions()
                        from name in extension.Assembly.GetManifestResourceNames()
                        let index = name.IndexOf(marker, StringComparison.Ordinal)
                        where index > 0
                        let file = name.Substring(index + marker.Length)
                        select new PuLibraryItemResource(name.Substring(0, index), folder + ".", string.Empty, file, null,
                            Path.GetFileNameWithoutExtension(file), null, null, null, null, extension, null, null);
            return items.GroupBy(item => item.ExtensionNamespace + marker + item.Description).Select(group => group.First());
        }

        private void Insert(PuLibraryItemResource item)
        {
            switch (CurrentLibrary)
            {
                case LibraryType.Icons:
                    _officeInserter.InsertLocalConfiguredIcon(item, true, 1f);
                    break;
                case LibraryType.Pictures:
                    _officeInserter.InsertLocalPicture(item, 1f);
                    break;
                case LibraryType.Charts:
                    _officeInserter.InsertChart(item, item.LibraryExtension.Assembly);
                    break;
                case LibraryType.Maps:
                    _officeInserter.InsertMap(item, item.LibraryExtension.Assembly);
                    break;
            }
        }
    }
}
