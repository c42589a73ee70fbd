using System.IO;
using CalreNix.Model.UserSettings;
using PowerUser.Model.Office;
using PowerUser.ViewModels.Library.Pictures.Pexels;
using PuCommon.Model.Versions.Office.PU;
using Tests.ExcelRules;
using Xunit;

namespace Tests.WordRules
{
    [Collection(OfficeGlobalsCollection.Name)]
    public class UserSettingsWordTests
    {
        [Theory]
        [InlineData(nameof(UserSettingsManagerWord.OpenTaskPaneLibraryAtStartup), true)]
        [InlineData(nameof(UserSettingsManagerWord.TaskPaneMapsWidth), 360)]
        [InlineData(nameof(UserSettingsManagerWord.LibraryTemplatesFavoriteCategory), "Reports")]
        [InlineData(nameof(UserSettingsManagerWord.ShouldHideStartScreenWhenDefaultThemeIsActive), false)]
        [InlineData(nameof(UserSettingsManagerWord.PexelsDefaultPhotoFormatType), PexelPhotoFormat.SpecifySize)]
        public void SettingChangedInOneSessionIsReadInTheNext(string setting, object value)
        {
            var property = typeof(UserSettingsManagerWord).GetProperty(setting);
            var file = OfficeGlobals.Instance.UserSettingsFile;
            var kept = File.Exists(file) ? File.ReadAllBytes(file) : null;
            try
            {
                File.Delete(file);
                var session = new UserSettingsManagerWord(new VersionManager());
                Assert.NotEqual(value, property.GetValue(session));

                property.SetValue(session, value);

                Assert.Equal(value, property.GetValue(new UserSettingsManagerWord(new VersionManager())));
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
