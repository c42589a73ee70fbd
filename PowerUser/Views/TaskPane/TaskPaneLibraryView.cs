using System.Windows.Controls;
using System.Windows.Data;
using ElroFen.Properties;
using GalaSoft.MvvmLight.Messaging;
using PowerUser.Model.Download;
using PowerUser.Model.Inserter;
using PowerUser.Model.Library;
using PowerUser.Model.Office;
using PowerUser.Model.SharedLibraries.Services;
using PowerUser.Model.UserSettings;
using PowerUser.Model.Versions.Office;
using PowerUser.ViewModels.TaskPane;
using PuCommon.Model.Notifications;
using SelveRel.Office;

namespace PowerUser.Views.TaskPane
{
    /// <summary>
    /// The library task pane: shows the library chosen (the application's template libraries for the templates, else the
    /// items of the library by name, with the command that inserts the chosen one).
    /// </summary>
    public class TaskPaneLibraryView : UserControl
    {
        private readonly IOfficeInserter _officeInserter;
        private readonly TaskPaneLibraryViewModel _viewModel;

        /// <summary>
        /// Creates the view.
        /// </summary>
        /// <param name="officeInserter">The inserter of the application.</param>
        /// <param name="messenger">The messenger of the add-in.</param>
        /// <param name="notificationManager">The notification manager.</param>
        /// <param name="libraryUserSettings">The user settings of the library.</param>
        /// <param name="colorProvider">The colour picker of the application.</param>
        /// <param name="colorManager">The colour manager of the application.</param>
        /// <param name="userSettingsManagerPu">The user settings of Power-user.</param>
        /// <param name="officeVersionManager">The manager of the Office version.</param>
        /// <param name="sharedLibrariesService">The libraries shared with the user.</param>
        /// <param name="downloadFilesService">The service that brings files from the server.</param>
        /// <param name="extensionsLoaderService">The loader of the library's extensions.</param>
        public TaskPaneLibraryView(IOfficeInserter officeInserter, IMessenger messenger, INotificationManager notificationManager,
                                   ITaskPaneLibrarySettings libraryUserSettings, IOfficeColorProvider colorProvider, IOfficeColorManager colorManager,
                                   IUserSettingsManagerPu userSettingsManagerPu, IOfficeVersionManager officeVersionManager,
                                   ISharedLibrariesService sharedLibrariesService, IDownloadFilesService downloadFilesService,
                                   IExtensionsLoaderService extensionsLoaderService)
        {
            _officeInserter = officeInserter;
            _viewModel = new TaskPaneLibraryViewModel(officeInserter, extensionsLoaderService, userSettingsManagerPu);
            DataContext = _viewModel;
        }

        /// <summary>
        /// Initializes the view from the document's current state, each time the task pane is shown.
        /// </summary>
        public void Initialize()
        {
            _viewModel.Initialize();
            Content = _viewModel.CurrentLibrary == LibraryType.Templates
                ? (object)_officeInserter.TemplatesLibraryUserControl
                : CreateItemsContent();
        }

        private DockPanel CreateItemsContent()
        {
            var items = new ListBox { DisplayMemberPath = nameof(PuLibraryItemResource.Description) };
            items.SetBinding(ItemsControl.ItemsSourceProperty, new Binding(nameof(TaskPaneLibraryViewModel.Items)));
            var insert = new Button { Content = Translations.INSERT, Command = _viewModel.InsertCommand };
            insert.SetBinding(Button.CommandParameterProperty, new Binding(nameof(ListBox.SelectedItem)) { Source = items });

            var panel = new DockPanel();
            DockPanel.SetDock(insert, Dock.Bottom);
            panel.Children.Add(insert);
            if (_viewModel.CurrentLibrary == LibraryType.Pictures)
            {
                var fromComputer = new Button { Content = Translations.BROWSE, Command = _viewModel.InsertPictureFromComputerCommand };
                DockPanel.SetDock(fromComputer, Dock.Bottom);
                panel.Children.Add(fromComputer);
            }

            panel.Children.Add(items);
            return panel;
        }
    }
}
