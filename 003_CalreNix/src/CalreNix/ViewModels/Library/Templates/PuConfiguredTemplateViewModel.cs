/*
 * Configured-template view model that reads and writes its list of configured template libraries
 * through the application user settings manager and leaves the rest to the base class.
 */
using System;
using System.Collections.Generic;
using PowerUser.Model.Library.Templates;
using PowerUser.Model.UserSettings;
using PowerUser.ViewModels.Library.Templates;
using PuCommon.Model.Notifications;

namespace CalreNix.ViewModels.Library.Templates
{
    public class PuConfiguredTemplateViewModel : PuConfiguredTemplateBaseViewModel
    {
        public PuConfiguredTemplateViewModel(CategorizedTemplates configuredTemplates, EventHandler<PuConfiguredTemplateBaseViewModel> onConfiguredTemplatesUpdate, IApplicationUserSettingsManager userSettings, INotificationManager notificationManager) : base(configuredTemplates, onConfiguredTemplatesUpdate, notificationManager)
        {
            _userSettings = userSettings;
        }

        /// <summary>
        /// No local copy is kept, so each read returns the current settings value and each
        /// assignment replaces the stored list.
        /// </summary>
        protected override List<CategorizedTemplates> ConfiguredTemplatesLibraries
        {
            get => _userSettings.ConfiguredTemplatesLibraries;
            set => _userSettings.ConfiguredTemplatesLibraries = value;
        }

        #region variables
        private readonly IApplicationUserSettingsManager _userSettings;
        #endregion //variables
    }
}
