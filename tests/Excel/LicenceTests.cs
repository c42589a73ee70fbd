/*
 * Checks the add-in as it runs when the licence server refuses: which ribbon controls the free
 * version shows, that the licence buttons get as far as opening their view, and that the licence
 * view model stores an entered key yet reports it as invalid.
 */
using System.Linq;
using ElroFen.Properties;
using PowerUser.Model.License;
using PowerUser.Model.UserSettings;
using PowerUser.ViewModels.License;
using PuCommon.Model.Notifications;
using PuCommon.Model.Versions.Office.PU;
using Xunit;

namespace Tests.ExcelAddIn
{
    /// <summary>
    /// The licence server refuses: the add-in runs as the free version.
    /// </summary>
    [Collection(ExcelAddInCollection.Name)]
    public class LicenceTests
    {
        private readonly ExcelAddInFixture _excel;

        public LicenceTests(ExcelAddInFixture excel)
        {
            _excel = excel;
        }

        /// <summary>
        /// IsVisible follows the control and every element holding it through getVisible, so a
        /// control inside a hidden group also counts as hidden.
        /// </summary>
        [Theory]
        [InlineData("FREE_VERSION_groupRenewLicense", true)]
        [InlineData("BtnSettings", true)]
        [InlineData("btnTranspose", false)]
        [InlineData("btnCreateWaterfallChart", false)]
        public void TheFreeVersionShowsOnlyItsControls(string id, bool visible)
        {
            Assert.Equal(visible, _excel.IsVisible(id));
        }

        [Fact]
        public void UnlicensedTheLicenceButtonsOpenTheLicenceView()
        {
            _excel.Sheet("A1");

            _excel.Click("btnAboutYourPowerUserLicense");
            _excel.Click("FREE_VERSION_btnInsertLicenseKey");

            // The About-your-licence view is WPF, which does not run here: each click gets as far as showing it.
            Assert.Equal(2, _excel.Notifications.Count);
            Assert.All(_excel.Notifications, n => Assert.Contains("PresentationFramework", n.Text));
        }

        [Fact]
        public void TheLicenceViewStoresTheKeyAndTellsTheServerRefusedIt()
        {
            _excel.Sheet("A1");
            var userSettings = _excel.Service<IUserSettingsManagerPu>();
            var licence = new AboutYourLicenseViewModel(_excel.Service<IVersionManager>(), _excel.Service<INotificationManager>());
            // The key is written into the user settings that the whole collection shares, so the
            // finally block resets it for the tests that follow.
            try
            {
                licence.LicenseKey = "PU-1234-5678";
                licence.ActivateCommand.Execute(null);

                Assert.Equal("PU-1234-5678", userSettings.LicenseKey);
                Assert.False(LicenseManager.Instance.IsValidLicense);
                // Single also proves that activation raised exactly one notification after Sheet
                // reset the count.
                Assert.Equal(Translations.NOTIFICATION_TITLE_THIS_IS_NOT_A_VALID_LICENSE_KEY, _excel.Notifications.Single().Title);
            }
            finally
            {
                userSettings.LicenseKey = string.Empty;
            }
        }
    }
}
