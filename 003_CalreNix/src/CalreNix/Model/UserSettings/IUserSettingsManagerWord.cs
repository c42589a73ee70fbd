using PowerUser.Model.FileTemplates;
using PowerUser.Model.UserSettings;
using PuCommon.Model.Actions;

namespace CalreNix.Model.UserSettings
{
    /// <summary>
    /// The user settings of Word.
    /// </summary>
    public interface IUserSettingsManagerWord : IUserSettingsManager, IApplicationUserSettingsManager, IFileTemplatesSettings, ITabExplorerSettings, ITaskPaneLibrarySettings, IKeyboardHookSettings
    {
        /// <summary>
        /// Gets whether notifications may be shown when Word starts.
        /// </summary>
        bool CanShowNotificationsAtStartup { get; }

        /// <summary>
        /// Gets or sets the height of the tab explorer pane.
        /// </summary>
        int TabExplorerHeight { get; set; }

        /// <summary>
        /// Gets or sets the width of the library pane.
        /// </summary>
        int TaskPaneLibraryWidth { get; set; }

        /// <summary>
        /// Gets or sets the width of the maps pane.
        /// </summary>
        int TaskPaneMapsWidth { get; set; }

        /// <summary>
        /// Gets or sets whether the company templates come first in the templates library.
        /// </summary>
        bool CompanyTemplatesAsDefaultLibraries { get; set; }
    }
}
