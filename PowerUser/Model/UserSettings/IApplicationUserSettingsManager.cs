using System.Collections.Generic;
using PowerUser.Model.Library.Templates;

namespace PowerUser.Model.UserSettings
{
    /// <summary>
    /// The templates libraries that an application keeps in its user settings.
    /// </summary>
    public interface IApplicationUserSettingsManager
    {
        /// <summary>
        /// Gets or sets the templates libraries configured by the user.
        /// </summary>
        List<CategorizedTemplates> ConfiguredTemplatesLibraries { get; set; }

        /// <summary>
        /// Gets or sets the templates libraries of the company.
        /// </summary>
        List<CategorizedTemplates> CompanyTemplatesLibraries { get; set; }

        /// <summary>
        /// Gets or sets the category of the templates library the user prefers.
        /// </summary>
        string LibraryTemplatesFavoriteCategory { get; set; }
    }
}
