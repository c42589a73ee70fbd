using System.Linq;
using ElroFen.Properties;
using PuCommon.Model.Notifications;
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

        [Theory]
        [InlineData("FREE_VERSION_groupRenewLicense", true)]
        [InlineData("btnOurOffers", true)]
        [InlineData("BtnSettings", true)]
        [InlineData("btnDefaultLibrary", true)]
        [InlineData("btnAdvancedFunctions", true)]
        [InlineData("btnInsertLicenseKey", false)]
        [InlineData("btnTranspose", false)]
        [InlineData("btnCaseUpper", false)]
        [InlineData("btnFormatAsThousands", false)]
        [InlineData("btnCreateMekkoChart", false)]
        [InlineData("btnCreateWaterfallChart", false)]
        [InlineData("CONTEXT_MENU_BTN_CALENDAR", false)]
        public void TheFreeVersionShowsOnlyItsControls(string id, bool visible)
        {
            Assert.Equal(visible, _excel.IsVisible(id));
        }

        [Theory]
        [InlineData("btnTranspose")]
        [InlineData("btnDefaultSwap")]
        [InlineData("btnVerticalBorders")]
        [InlineData("btnCreateMekkoChart")]
        [InlineData("btnPointerOnOff")]
        [InlineData("menuRowStyles")]
        [InlineData("CONTEXT_MENU_GROUP_UPDATE_ICON_STYLE")]
        public void APremiumJobClickedUnlicensedAsksForTheUpgrade(string id)
        {
            var sheet = _excel.Sheet("A1:B2", "a,1", "b,2");

            _excel.Click(id);

            Assert.Equal(new[] { "a,1", "b,2" }, ExcelAddInFixture.Rows(sheet, "A1:B2"));
            Assert.Equal(Translations.UPGRADE_TO_PREMIUM_TO_UNLOCK_THIS_FEATURE, _excel.Notifications.Single().Text);
        }

        [Theory]
        [InlineData("btnAboutYourPowerUserLicense")]
        [InlineData("btnDefaultInformation")]
        [InlineData("FREE_VERSION_btnInsertLicenseKey")]
        public void TheLicenceButtonsTellTheLicenceIsToBeActivated(string id)
        {
            _excel.Sheet("A1");

            _excel.Click(id);

            var notification = _excel.Notifications.Single();
            Assert.Equal(NotificationType.Warning, notification.Type);
            Assert.Equal(Translations.FREE_VERSION_NOTIFICATION_TITLE_YOUR_POWER_USER_LICENSE_NEEDS_TO_BE_ACTIVATED_OR_RENEWED, notification.Title);
        }
    }
}
