/*
 * Task pane for Sankey charts: construction binds a view model made from the service provider and
 * UI updater, and Initialize prepares that model and only then makes the pane visible.
 */
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.Services;
using PowerUser.Views.TaskPane;
using ZalbeVik.ViewModels.ExcelCharts.Sankey;
using System.Windows.Controls;

namespace ZalbeVik.Views.ExcelCharts.Sankey
{
    public partial class TaskPaneSankeyView : UserControl, ITaskPane
    {
        public TaskPaneSankeyView(IPuServiceProvider serviceProvider, ICustomUiUpdater customUiUpdater)
        {
            DataContext = new TaskPaneSankeyViewModel(serviceProvider, customUiUpdater);

            InitializeComponent();
        }


        public void Initialize()
        {
            ((TaskPaneSankeyViewModel)DataContext).Initialize();
            // Only reached if the view model's Initialize returns without throwing.
            TaskPaneSankey.Visibility = System.Windows.Visibility.Visible;
        }
    }
}
