using PowerUser.Model.FileTemplates;
using PowerUser.Model.UserSettings;
using PuCommon.Model.Actions;

namespace ZalbeVik.Model.UserSettings
{
    /// <summary>
    /// The Excel add-in's user settings (kept in its user settings file).
    /// </summary>
    public interface IUserSettingsManagerExcel : IUserSettingsManager, IApplicationUserSettingsManager, IFileTemplatesSettings, IKeyboardHookSettings, ITabExplorerSettings, ITaskPaneLibrarySettings
    {
        /// <summary>True when hints may be shown at startup.</summary>
        bool CanShowNotificationsAtStartup { get; }

        /// <summary>True when the add-in's functions are offered by Excel's IntelliSense.</summary>
        bool ShouldUseIntellisense { get; }

        /// <summary>Extra height of the tab explorer pane.</summary>
        int TabExplorerHeight { get; set; }

        /// <summary>Extra width of the library task pane.</summary>
        int TaskPaneLibraryWidth { get; set; }

        /// <summary>Extra width of the maps task pane.</summary>
        int TaskPaneMapsWidth { get; set; }

        /// <summary>Extra width of the Mekko chart task pane.</summary>
        int TaskPaneMekkoChartWidth { get; set; }

        /// <summary>Extra width of the Sankey chart task pane.</summary>
        int TaskPaneSankeyChartWidth { get; set; }

        /// <summary>Extra width of the Waterfall chart task pane.</summary>
        int TaskPaneWaterfallChartWidth { get; set; }

        /// <summary>Extra width of the Tornado chart task pane.</summary>
        int TaskPaneTornadoChartWidth { get; set; }

        /// <summary>True when the company templates are the default libraries.</summary>
        bool CompanyTemplatesAsDefaultLibraries { get; }

        /// <summary>True when the pointer (row and column highlight) is on.</summary>
        bool IsPointerActive { get; set; }

        /// <summary>The pointer's color (hexadecimal).</summary>
        string PointerColor { get; }

        /// <summary>True when row heights are fitted automatically.</summary>
        bool IsAutoFitActive { get; set; }

        /// <summary>True when a calendar is offered on date cells.</summary>
        bool IsCalendarActive { get; set; }

        /// <summary>The path of the last row styles workbook.</summary>
        string RowStylesPath { get; set; }
    }
}
