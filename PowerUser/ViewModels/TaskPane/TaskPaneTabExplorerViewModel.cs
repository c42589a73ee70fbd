using ElroFen.Properties;
using PuCommon.ViewModels.Common;

namespace PowerUser.ViewModels.TaskPane
{
    /// <summary>
    /// The tab explorer task pane.
    /// </summary>
    public class TaskPaneTabExplorerViewModel : MainViewModel
    {
        /// <summary>
        /// Gets the title of the tab explorer task pane.
        /// </summary>
        public static string TaskPaneTitle => Translations.TAB_EXPLORER;
    }
}
