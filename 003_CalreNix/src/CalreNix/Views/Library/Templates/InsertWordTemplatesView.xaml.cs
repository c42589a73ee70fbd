/*
 * Hosts the Word templates library list. The constructor resolves services from the provider,
 * builds an InsertWordTemplatesViewModel, makes it the DataContext and binds the
 * configure-libraries header's visibility to it. It then listens on the messenger for
 * LibraryTaskPaneWidth messages and resizes the list and header to each new pane width. Failures
 * during construction are logged, not thrown.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using GalaSoft.MvvmLight.Messaging;
using PowerUser.Model.Download;
using PowerUser.Model.Messages;
using PowerUser.Model.Services;
using PowerUser.Model.SharedLibraries.Services;
using PowerUser.Model.UserSettings;
using PowerUser.Views.Library;
using CalreNix.Model.Helpers;
using CalreNix.Model.Inserter;
using CalreNix.Model.UserSettings;
using CalreNix.ViewModels.Library.Templates;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Views.Converters;
using SelveRel.Word;
using ElroFen.Properties;

namespace CalreNix.Views.Library.Templates
{
    public partial class InsertWordTemplatesView : LibraryUserControl
    {
        /// <summary>
        /// Together the left and right margins add up to 10, the same amount LibrarySizeChanged
        /// subtracts from the header width.
        /// </summary>
        public const double CONFIGURED_LIBRARIES_MARGIN_LEFT = 5;
        public const double CONFIGURED_LIBRARIES_MARGIN_RIGHT = 5;

        #region Fields

        private InsertWordTemplatesViewModel _viewModel;

        #endregion

        #region Constructors

        internal InsertWordTemplatesView(IPuServiceProvider serviceProvider)
            : base()
        {
            // Any exception from building the XAML or resolving services is logged and swallowed,
            // so the view is still created but may have no DataContext and no width subscription.
            try
            {
                InitializeComponent();

                Initialize(serviceProvider.GetService<IUserSettingsManagerWord>(),
                           serviceProvider.GetService<IWordInserterService>(),
                           serviceProvider.GetService<PowerUser.Model.UserSettings.IUserSettingsManagerPu>(),
                           serviceProvider.GetService<IDownloadFilesService>(),
                           serviceProvider.GetService<ISharedLibrariesService>(),
                           serviceProvider.GetService<IWordApplicationProvider>().Application_Word,
                           serviceProvider.GetService<INotificationManager>(),
                           serviceProvider.GetService<IDocumentExportHelper>());

                // This is registered last, so the size handler is attached only after the named
                // XAML controls it resizes (ListTemplates and ConfigureLibrariesHeader) and the
                // view model exist.
                serviceProvider.GetService<IMessenger>().Register<LibraryTaskPaneWidth>(this, LibrarySizeChanged);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        #endregion

        #region Properties
        
        public override string PuTitle { get { return Translations.DOCUMENTS; } }

        #endregion

        #region Set Up

        private void Initialize(IUserSettingsManagerWord userSettings,
                                IWordInserterService inserterService,
                                PowerUser.Model.UserSettings.IUserSettingsManagerPu userSettingsManagerPu,
                                IDownloadFilesService downloadFilesService,
                                ISharedLibrariesService sharedLibrariesService,
                                IWordApplication wordApplication,
                                INotificationManager notificationManager,
                                IDocumentExportHelper documentExportHelper)
        {
            _viewModel = new InsertWordTemplatesViewModel(userSettings, 
                                                          inserterService,
                                                          userSettingsManagerPu,
                                                          downloadFilesService,
                                                          sharedLibrariesService,  
                                                          wordApplication,
                                                          notificationManager,
                                                          documentExportHelper);
            // The view model is initialized before it becomes the DataContext, so bindings first
            // read it after its Initialize call.
            _viewModel.Initialize();
            DataContext = _viewModel;

            // Source is set directly to the view model. OneWay means the header's visibility
            // follows IsConfigureLibraries through the converter but never writes back.
            var isConfigureLibraries =
                new System.Windows.Data.Binding
                    {
                        Source = _viewModel,
                        Path = new PropertyPath("IsConfigureLibraries"),
                        Mode = System.Windows.Data.BindingMode.OneWay,
                        Converter = new BoolToVisibilityConverter()
                    };
            System.Windows.Data.BindingOperations.SetBinding(ConfigureLibrariesHeader, VisibilityProperty, isConfigureLibraries);
        }

        private void LibrarySizeChanged(LibraryTaskPaneWidth libraryTaskPaneWidth)
        {
            // Widths of 10 or less are ignored, which keeps the header width (pane width minus 10)
            // above zero; WPF rejects a negative Width.
            if (libraryTaskPaneWidth.Width <= 10)
            {
                return;
            }

            // For example, a pane 300 wide gives the list 300 and the header 290.
            ListTemplates.Width = libraryTaskPaneWidth.Width;
            ConfigureLibrariesHeader.Width = libraryTaskPaneWidth.Width - 10;
        }

        #endregion
    }
}
