using System.Windows.Controls;
using PowerUser.Model.UserSettings;
using PowerUser.ViewModels.TaskPane;
using PuCommon.Model.Notifications;

namespace PowerUser.Views.TaskPane
{
    /// <summary>
    /// The tab explorer task pane.
    /// </summary>
    public class TaskPaneTabExplorerView : UserControl
    {
        /// <summary>
        /// Creates the view.
        /// </summary>
        /// <param name="tabExplorerSettings">The user settings of the tab explorer.</param>
        /// <param name="notificationManager">The notification manager.</param>
        public TaskPaneTabExplorerView(ITabExplorerSettings tabExplorerSettings, INotificationManager notificationManager)
        {
            DataContext = new TaskPaneTabExplorerViewModel();
        }

        /// <summary>
        /// Initializes the view from the document's current state, each time the task pane is shown.
        /// </summary>
        public void Initialize()
        {
            Content = new TextBlock { Text = TaskPaneTabExplorerViewModel.TaskPaneTitle };
        }
    }
}
