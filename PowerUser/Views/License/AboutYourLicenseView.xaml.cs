using ElroFen.Properties;
using PowerUser.ViewModels.License;
using PuCommon.Model.Notifications;
using PuCommon.Model.Versions.Office.PU;

namespace PowerUser.Views.License
{
    /// <summary>
    /// The About-your-licence dialog: the state of the licence, the version, and a licence key to activate.
    /// </summary>
    public partial class AboutYourLicenseView
    {
        /// <summary>
        /// Creates the dialog and its view model.
        /// </summary>
        /// <param name="versionManager">The Power-user version manager.</param>
        /// <param name="notificationManager">The notification manager.</param>
        public AboutYourLicenseView(IVersionManager versionManager, INotificationManager notificationManager)
        {
            InitializeComponent();
            var viewModel = new AboutYourLicenseViewModel(versionManager, notificationManager);
            DataContext = viewModel;
            viewModel.Close = Close;
        }

        /// <inheritdoc />
        protected override string PuTitle => Translations.ABOUT_YOUR_POWER_USER_LICENSE;
    }
}
