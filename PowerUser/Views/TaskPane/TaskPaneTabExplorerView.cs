using System.Windows.Controls;
using PowerUser.Model.UserSettings;
using PowerUser.ViewModels.TaskPane;
using PuCommon.Model.Notifications;

namespace PowerUser.Views.TaskPane
{
    /// <summary>
    /// The tab explorer task pane.
    /// </summary>
    public class TaskPaneTabExplorerView : UserControl, ITaskPane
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

        /// <inheritdoc />
        public void Initialize()
        {
            Content = new TextBlock { Text = TaskPaneTabExplorerViewModel.TaskPaneTitle };
        }
    }
}
