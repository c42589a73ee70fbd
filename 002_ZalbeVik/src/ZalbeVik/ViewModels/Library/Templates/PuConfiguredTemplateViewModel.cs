/*
 * A configured-template view model whose list of configured template libraries lives in the
 * application user settings instead of in the view model. The base class receives the templates,
 * the update callback and the notification manager. This subclass only provides the settings
 * manager that backs the ConfiguredTemplatesLibraries property.
 */
using PowerUser.Model.Library.Templates;
using PowerUser.Model.UserSettings;
using PowerUser.ViewModels.Library.Templates;
using PuCommon.Model.Notifications;
using System;
using System.Collections.Generic;

namespace ZalbeVik.ViewModels.Library.Templates
{
    public class PuConfiguredTemplateViewModel : PuConfiguredTemplateBaseViewModel 
    {
        #region  Fields

        private readonly IApplicationUserSettingsManager _applicationUserSettings;

        #endregion Fields

        #region Constructors

        public PuConfiguredTemplateViewModel(CategorizedTemplates configuredTemplates, EventHandler<PuConfiguredTemplateBaseViewModel> onConfiguredTemplatesUpdate,
            IApplicationUserSettingsManager applicationUserSettings, INotificationManager notificationManager) : base(configuredTemplates, onConfiguredTemplatesUpdate, 
                notificationManager)
        {
            _applicationUserSettings = applicationUserSettings;
        }

        #endregion Constructors

        #region Public Properties

        protected override List<CategorizedTemplates> ConfiguredTemplatesLibraries
        {
            // Both the getter and the setter go straight to the settings manager, so any value the
            // base assigns here replaces the list stored in the user settings.
            get => _applicationUserSettings.ConfiguredTemplatesLibraries;
            set => _applicationUserSettings.ConfiguredTemplatesLibraries = value;
        }

        #endregion Public Properties
    }
}
