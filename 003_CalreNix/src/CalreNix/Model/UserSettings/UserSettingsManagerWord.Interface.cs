/*
 * Exposes the base class's configured and company template library lists through the
 * IApplicationUserSettingsManager interface, forwarding each get and set to the base properties.
 */
using PowerUser.Model.Library.Templates;
using System.Collections.Generic;

namespace CalreNix.Model.UserSettings
{
    internal partial class UserSettingsManagerWord
    {
        /// <summary>
        /// Explicit implementation, so these members are reachable only through an
        /// IApplicationUserSettingsManager reference.
        /// </summary>
        List<CategorizedTemplates> PowerUser.Model.UserSettings.IApplicationUserSettingsManager.ConfiguredTemplatesLibraries
        {
            get => base.ConfiguredTemplatesLibraries;
            set => base.ConfiguredTemplatesLibraries = value;
        }

        List<CategorizedTemplates> PowerUser.Model.UserSettings.IApplicationUserSettingsManager.CompanyTemplatesLibraries
        {
            get => base.CompanyTemplatesLibraries;
            set => base.CompanyTemplatesLibraries = value;
        }
    }
}
