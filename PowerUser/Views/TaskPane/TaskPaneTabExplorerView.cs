using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using PowerUser.Model.UserSettings;
using PowerUser.ViewModels.TaskPane;
using PuCommon.Model.Notifications;

namespace PowerUser.Views.TaskPane
{
    /// <summary>
    /// The tab explorer task pane: the open files (and the sheets of a workbook) as a tree; the one chosen is activated.
    /// </summary>
    public class TaskPaneTabExplorerView : UserControl
    {
        private readonly TaskPaneTabExplorerViewModel _viewModel;

        /// <summary>
        /// Creates the view.
        /// </summary>
        /// <param name="tabExplorerSettings">The user settings of the tab explorer.</param>
        /// <param name="notificationManager">The notification manager.</param>
        public TaskPaneTabExplorerView(ITabExplorerSettings tabExplorerSettings, INotificationManager notificationManager)
        {
            _viewModel = new TaskPaneTabExplorerViewModel();
            DataContext = _viewModel;

            var name = new FrameworkElementFactory(typeof(TextBlock));
            name.SetBinding(TextBlock.TextProperty, new Binding(nameof(TabExplorerItemViewModel.Name)));
            var files = new TreeView
            {
                ItemTemplate = new HierarchicalDataTemplate { ItemsSource = new Binding(nameof(TabExplorerItemViewModel.Items)), VisualTree = name }
            };
            files.SetBinding(ItemsControl.ItemsSourceProperty, new Binding(nameof(TaskPaneTabExplorerViewModel.Files)));
            files.SelectedItemChanged += (sender, e) =>
            {
                if (_viewModel.ActivateCommand.CanExecute(e.NewValue))
                {
                    _viewModel.ActivateCommand.Execute(e.NewValue);
                }
            };
            Content = files;
        }

        /// <summary>
        /// Initializes the view from the document's current state, each time the task pane is shown.
        /// </summary>
        public void Initialize()
        {
            _viewModel.Initialize();
        }
    }
}
