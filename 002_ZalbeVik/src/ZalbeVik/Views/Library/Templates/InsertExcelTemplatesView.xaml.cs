/*
 * Hosts the workbook templates library list. The constructor takes six services from the service
 * provider and passes them to Initialize. Initialize builds and initializes an
 * InsertExcelTemplatesViewModel, sets it as the DataContext and binds the configure-libraries
 * header's visibility to the view model's IsConfigureLibraries flag. The control also subscribes
 * to LibraryTaskPaneWidth messages, so each width change resizes the template list and the header.
 * Any exception during construction is logged and swallowed, so the control can end up without a
 * view model or without the messenger subscription.
 */
using System;
using System.Windows;
using System.Windows.Data;
using GalaSoft.MvvmLight.Messaging;
using PowerUser.Model.Download;
using PowerUser.Model.Messages;
using PowerUser.Model.Services;
using PowerUser.Model.SharedLibraries.Services;
using PowerUser.Model.UserSettings;
using PowerUser.Views.Library;
using ZalbeVik.Model.Inserter;
using ZalbeVik.Model.UserSettings;
using ZalbeVik.ViewModels.Library.Templates;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Views.Converters;
using ElroFen.Properties;


namespace ZalbeVik.Views.Library.Templates
{
    /// <summary>
    /// Interaction logic for InsertExcelTemplatesView.xaml
    /// </summary>
    public partial class InsertExcelTemplatesView : LibraryUserControl
    {
        #region Consts

        /// <summary>
        /// The left and right margins around the configure-libraries header. Their sum (10) is
        /// taken off the pane width for the header, and it is also the width at or below which
        /// resize messages are ignored.
        /// </summary>
        public const double CONFIGURED_LIBRARIES_MARGIN_LEFT = 5d;
        public const double CONFIGURED_LIBRARIES_MARGIN_RIGHT = 5d;

        #endregion
        #region Property Declarations

        /// <summary>
        /// Created once in Initialize. It stays null if construction throws before that point.
        /// </summary>
        private InsertExcelTemplatesViewModel _viewModel;

        #endregion

        #region Constructors and Destructors

        internal InsertExcelTemplatesView(IPuServiceProvider serviceProvider)
        {
            try
            {
                InitializeComponent();
                // The services are fetched in the order Initialize's parameters expect them, and
                // they are not stored by the view itself.
                Initialize(
                    serviceProvider.GetService<IUserSettingsManagerExcel>(),
                    serviceProvider.GetService<IExcelInserterService>(), 
                    serviceProvider.GetService<IUserSettingsManagerPu>(),
                    serviceProvider.GetService<IDownloadFilesService>(),
                    serviceProvider.GetService<ISharedLibrariesService>(),
                    serviceProvider.GetService<INotificationManager>()
                );

                // The view subscribes only after Initialize has succeeded. If Initialize throws,
                // the exception skips this line and no resize messages are received. This control
                // is the recipient, and each message goes to LibrarySizeChanged.
                serviceProvider.GetService<IMessenger>().Register<LibraryTaskPaneWidth>(this, LibrarySizeChanged);
            }
            catch (Exception exception)
            {
                // The exception is logged and not rethrown, so creating the view still returns an
                // instance.
                LogHelper.Error(exception);
            }
        }

        #endregion

        #region Properties

        public override string PuTitle
        {
            get
            {
                return Translations.WORKBOOKS;
            }
        }
        #endregion

        #region Methods

        private void Initialize(
            IUserSettingsManagerExcel userSettingsExcel, 
            IExcelInserterService inserterService, 
            IUserSettingsManagerPu userSettingsManagerPu, 
            IDownloadFilesService downloadFilesService, 
            ISharedLibrariesService sharedLibrariesService, 
            INotificationManager notificationManager)
        {
            _viewModel = new InsertExcelTemplatesViewModel(
                userSettingsExcel, 
                inserterService, 
                userSettingsManagerPu, 
                downloadFilesService, 
                sharedLibrariesService, 
                notificationManager);

            _viewModel.Initialize();
            DataContext = _viewModel;

            #region Binding

            // The binding is OneWay, so the header's Visibility follows IsConfigureLibraries
            // through BoolToVisibilityConverter but never writes back to the view model.
            var configureLibrariesVisibilityBinding = new Binding
            {
                Source = _viewModel,
                Path = new PropertyPath("IsConfigureLibraries"),
                Mode = BindingMode.OneWay,
                Converter = new BoolToVisibilityConverter()
            };
            BindingOperations.SetBinding(ConfigureLibrariesHeader, VisibilityProperty, configureLibrariesVisibilityBinding);

            #endregion
        }

        private void LibrarySizeChanged(LibraryTaskPaneWidth libraryTaskPaneWidth)
        {
            // Widths of 10 or less are ignored, so the header width computed below is always
            // positive. For example, a width of 8 leaves both sizes as they were.
            if (libraryTaskPaneWidth.Width <= CONFIGURED_LIBRARIES_MARGIN_LEFT + CONFIGURED_LIBRARIES_MARGIN_RIGHT)
            {
                return;
            }

            ListTemplates.Width = libraryTaskPaneWidth.Width;
            // Example: a pane width of 300 gives the list a width of 300 and the header 300 - (5 +
            // 5) = 290.
            ConfigureLibrariesHeader.Width = libraryTaskPaneWidth.Width - (CONFIGURED_LIBRARIES_MARGIN_LEFT + CONFIGURED_LIBRARIES_MARGIN_RIGHT);
        }

        #endregion
    }
}
