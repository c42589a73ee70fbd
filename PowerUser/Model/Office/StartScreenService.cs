using System;
using System.IO;
using PowerUser.Model.FileTemplates;
using PowerUser.Model.PuRegistry;
using PowerUser.Model.UserSettings;
using PuCommon.Model.Logging;

namespace PowerUser.Model.Office
{
    /// <summary>
    /// Applies the start screen policy of the user: when the user chose to hide the Office start screen while a default
    /// file template is active, and one is, the Office option that skips the start screen is set; otherwise the Office
    /// options are followed as they are.
    /// </summary>
    public sealed class StartScreenService : IStartScreenService
    {
        private const string DISABLE_BOOT_TO_OFFICE_START = "DisableBootToOfficeStart";

        private readonly IUserSettingsManager _userSettings;
        private readonly IPuOfficeApplication _application;
        private readonly Func<IFileTemplatesManager> _fileTemplatesManagerProvider;

        /// <summary>
        /// Initializes a new instance of the <see cref="StartScreenService"/> class.
        /// </summary>
        /// <param name="userSettings">The user settings of the application.</param>
        /// <param name="application">The application.</param>
        /// <param name="fileTemplatesManagerProvider">Gives the file templates manager (once the add-in made it).</param>
        public StartScreenService(IUserSettingsManager userSettings, IPuOfficeApplication application, Func<IFileTemplatesManager> fileTemplatesManagerProvider)
        {
            _userSettings = userSettings;
            _application = application;
            _fileTemplatesManagerProvider = fileTemplatesManagerProvider;
        }

        /// <inheritdoc />
        public void ApplyStartScreenPolicy()
        {
            string defaultFileTemplate = _userSettings.DefaultFileTemplatePath;
            bool hasDefaultFileTemplate = _fileTemplatesManagerProvider() != null && !string.IsNullOrEmpty(defaultFileTemplate) && File.Exists(defaultFileTemplate);
            if (!_userSettings.ShouldHideStartScreenWhenDefaultThemeIsActive || !hasDefaultFileTemplate)
            {
                return;
            }

            OfficeRegistry.SetValue(OfficeRegistry.GetOptionsKeyName(_application.OfficeApplication, _application.OfficeVersion), DISABLE_BOOT_TO_OFFICE_START, 1);
            LogHelper.Information($"Office start screen hidden: default file template '{defaultFileTemplate}'");
        }
    }
}
