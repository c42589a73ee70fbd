/*
 * Task pane for tornado charts: the constructor binds a view model built from the service provider
 * and UI updater, and a later Initialize call prepares it and shows the pane.
 */
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.Services;
using PowerUser.Views.TaskPane;
using ZalbeVik.ViewModels.ExcelCharts.Tornado;
using System.Windows.Controls;

namespace ZalbeVik.Views.ExcelCharts.Tornado
{
    public partial class TaskPaneTornadoView : UserControl, ITaskPane
    {
        public TaskPaneTornadoView(IPuServiceProvider serviceProvider, ICustomUiUpdater customUiUpdater)
        {
            // Set before InitializeComponent so the XAML bindings find the view model at load.
            DataContext = new TaskPaneTornadoViewModel(serviceProvider, customUiUpdater);

            InitializeComponent();
        }


        public void Initialize()
        {
            ((TaskPaneTornadoViewModel)DataContext).Initialize();
            TaskPaneTornado.Visibility = System.Windows.Visibility.Visible;
        }
    }
}
