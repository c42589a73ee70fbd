using System.Windows.Controls;
using System.Windows.Data;
using PowerUser.ViewModels.TaskPane;

namespace PowerUser.Views.Library.Maps
{
    /// <summary>
    /// The maps task pane: the ranges of values of the selected map.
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
            var ranges = new ItemsControl { DisplayMemberPath = "HexaColor" };
            ranges.SetBinding(ItemsControl.ItemsSourceProperty, new Binding(nameof(TaskPaneMapsViewModel.RangesSettings)));
            Content = ranges;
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
