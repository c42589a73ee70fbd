/*
 * Task pane for Mekko charts: the constructor binds a view model built from the service provider
 * and UI updater, and Initialize later sets that model up and shows the pane.
 */
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.Services;
using PowerUser.Views.TaskPane;
using ZalbeVik.ViewModels.ExcelCharts.Mekko;
using System.Windows.Controls;

namespace ZalbeVik.Views.ExcelCharts.Mekko
{
    public partial class TaskPaneMekkoView : UserControl, ITaskPane
    {
        public TaskPaneMekkoView(IPuServiceProvider serviceProvider, ICustomUiUpdater customUiUpdater)
        {
            // Assigned before InitializeComponent, so bindings resolve against the view model when
            // the XAML loads.
            DataContext = new TaskPaneMekkoViewModel(serviceProvider, customUiUpdater);

            InitializeComponent();
        }


        public void Initialize()
        {
            ((TaskPaneMekkoViewModel)DataContext).Initialize();
            TaskPaneMekko.Visibility = System.Windows.Visibility.Visible; 
        }
    }
}
