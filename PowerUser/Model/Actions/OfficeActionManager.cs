using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.FileTemplates;
using PowerUser.Model.License;
using PowerUser.Model.Notifications;
using PowerUser.Model.Services;
using PuCommon.Model.Email;
using PuCommon.Model.Notifications;
using PuCommon.Model.Versions.Office.PU;

namespace PowerUser.Model.Actions
{
    /// <summary>
    /// The base of the action managers of the add-ins: runs the controls common to all applications (help, licence,
    /// settings); each application runs its own controls.
    /// </summary>
    public abstract class OfficeActionManager : IOfficeActionManager
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeActionManager"/> class.
        /// </summary>
        /// <param name="serviceProvider">The services of the add-in.</param>
        /// <param name="fileTemplatesManager">The file templates manager.</param>
        /// <param name="customUiUpdater">The updater of the custom UI.</param>
        protected OfficeActionManager(IPuServiceProvider serviceProvider, IFileTemplatesManager fileTemplatesManager, ICustomUiUpdater customUiUpdater)
        {
            ServiceProvider = serviceProvider;
            CustomUiUpdater = customUiUpdater;
        }

        /// <summary>
        /// Gets the services of the add-in.
        /// </summary>
        protected IPuServiceProvider ServiceProvider { get; }

        /// <summary>
        /// Gets the updater of the custom UI.
        /// </summary>
        protected ICustomUiUpdater CustomUiUpdater { get; }

        /// <inheritdoc />
        public abstract void OnButtonClick(string controlId);

        /// <inheritdoc />
        public abstract void OnToggleButtonClicked(string controlId, bool isPressed);

        /// <inheritdoc />
        public abstract void OnGalleryButtonClicked(string controlId, int selectedIndex);

        /// <inheritdoc />
        public abstract bool GetEnabled(string controlId);

        /// <inheritdoc />
        public abstract bool GetVisible(string controlId);

        /// <summary>
        /// Runs the buttons common to all applications: help pages, licence and settings.
        /// </summary>
        /// <param name="controlId">The control identifier (without the free version prefix).</param>
        /// <returns>True if the button was one of them.</returns>
        protected bool OnButtonClickBase(string controlId)
        {
            switch (controlId)
            {
                case "btnUserGuide":
                    OfficeActions.OpenWebPage(HelpLinksHelper.GetCompleteHelpLink(string.Empty));
                    return true;
                case "btnYoutube":
                    OfficeActions.OpenWebPage(OfficeActions.GetWebPageAddress("youtube"));
                    return true;
                case "btnBlogs":
                    OfficeActions.OpenWebPage(OfficeActions.GetWebPageAddress("blog"));
                    return true;
                case "btnRecommendPowerUser":
                    OfficeActions.OpenWebPage(OfficeActions.GetWebPageAddress("recommend"));
                    return true;
                case "btnOurOffers":
                    OfficeActions.GoToWebSite();
                    return true;
                case "btnInsertLicenseKey":
                case "btnDefaultInformation":
                case "btnAboutYourPowerUserLicense":
                    OfficeActions.OpenAboutYourLicenseView(CustomUiUpdater,
                                                           ServiceProvider.GetService<IInstallationService>(),
                                                           ServiceProvider.GetService<IVersionManager>(),
                                                           ServiceProvider.GetService<INotificationManager>(),
                                                           ServiceProvider.GetService<IEmailService>(),
                                                           ServiceProvider.GetService<IEmailActions>());
                    return true;
                case "BtnSettings":
                    OfficeActions.OpenUserSettings(ServiceProvider, CustomUiUpdater);
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Runs the galleries common to all applications (none for now: every gallery belongs to an application).
        /// Refuses the gallery when the licence is not valid.
        /// </summary>
        /// <returns>True if the click was handled (refused).</returns>
        protected bool OnGalleryButtonClickBase()
        {
            if (LicenseManager.Instance.IsValidLicense)
            {
                return false;
            }

            ServiceProvider.GetService<INotificationManager>().AddNotification(new FreeVersionNotification(ElroFen.Properties.Translations.UPGRADE_TO_PREMIUM_TO_UNLOCK_THIS_FEATURE), true);
            return true;
        }
    }
}
