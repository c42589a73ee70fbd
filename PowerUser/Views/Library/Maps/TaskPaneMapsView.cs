using System.Windows.Controls;
using System.Windows.Data;
using ElroFen.Properties;
using PowerUser.ViewModels.Library.Maps;
using PowerUser.ViewModels.TaskPane;

namespace PowerUser.Views.Library.Maps
{
    /// <summary>
    /// The maps task pane: the ranges of values of the selected map, each with its bounds and colour, and the command that
    /// applies them to the map.
    /// </summary>
    public class TaskPaneMapsView : UserControl
    {
        private readonly TaskPaneMapsViewModel _viewModel;

        /// <summary>
        /// Creates the view.
        /// </summary>
        /// <param name="viewModel">The view model of the add-in.</param>
        public TaskPaneMapsView(TaskPaneMapsViewModel viewModel)
        {
            _viewModel = viewModel;
            DataContext = viewModel;
            var ranges = new DataGrid { AutoGenerateColumns = false, CanUserAddRows = false };
            ranges.Columns.Add(new DataGridTextColumn { Header = Translations.FROM, Binding = new Binding(nameof(RangeSettingsViewModel.Minimum)) });
            ranges.Columns.Add(new DataGridTextColumn { Header = Translations.TO, Binding = new Binding(nameof(RangeSettingsViewModel.Maximum)) });
            ranges.Columns.Add(new DataGridTextColumn { Header = Translations.COLOR, Binding = new Binding(nameof(RangeSettingsViewModel.HexaColor)) });
            ranges.SetBinding(ItemsControl.ItemsSourceProperty, new Binding(nameof(TaskPaneMapsViewModel.RangesSettings)));
            var apply = new Button { Content = Translations.APPLY, Command = viewModel.ApplyCommand };

            var panel = new DockPanel();
            DockPanel.SetDock(apply, Dock.Bottom);
            panel.Children.Add(apply);
            panel.Children.Add(ranges);
            Content = panel;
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
