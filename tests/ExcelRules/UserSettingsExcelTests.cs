using System.IO;
using PowerUser.Model.Office;
using PowerUser.Model.Versions.Office;
using PowerUser.ViewModels.Library.Pictures.Pexels;
using PuCommon.Model.Versions.Office.PU;
using Xunit;
using ZalbeVik.Model.UserSettings;

namespace Tests.ExcelRules
{
    [Collection(OfficeGlobalsCollection.Name)]
    public class UserSettingsExcelTests
    {
        [Theory]
        [InlineData(nameof(UserSettingsManagerExcel.ShouldUseIntellisense), false)]
        [InlineData(nameof(UserSettingsManagerExcel.IsCalendarActive), true)]
        [InlineData(nameof(UserSettingsManagerExcel.TaskPaneMekkoChartWidth), 420)]
        [InlineData(nameof(UserSettingsManagerExcel.LibraryTemplatesFavoriteCategory), "Finance")]
        [InlineData(nameof(UserSettingsManagerExcel.ShouldHideStartScreenWhenDefaultThemeIsActive), false)]
        [InlineData(nameof(UserSettingsManagerExcel.PexelsDefaultPhotoFormatType), PexelPhotoFormat.OriginalSize)]
        public void SettingChangedInOneSessionIsReadInTheNext(string setting, object value)
        {
            var host = new ExcelRulesHost();
            var property = typeof(UserSettingsManagerExcel).GetProperty(setting);
            var file = OfficeGlobals.Instance.UserSettingsFile;
            var kept = File.Exists(file) ? File.ReadAllBytes(file) : null;
            try
            {
                File.Delete(file);
                var session = new UserSettingsManagerExcel(host.Get<IPuOfficeApplication>(), new OfficeVersionManager(), new VersionManager());
                Assert.NotEqual(value, property.GetValue(session));

                property.SetValue(session, value);

                Assert.Equal(value, property.GetValue(new UserSettingsManagerExcel(host.Get<IPuOfficeApplication>(), new OfficeVersionManager(), new VersionManager())));
            }
            finally
            {
                File.Delete(file);
                if (kept != null)
                {
                    File.WriteAllBytes(file, kept);
                }
            }
        }
    }
}
