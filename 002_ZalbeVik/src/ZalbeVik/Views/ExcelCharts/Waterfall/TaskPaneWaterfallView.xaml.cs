/*
 * Task pane for waterfall charts: it binds a view model built from the service provider and UI
 * updater at construction, and Initialize prepares that model before showing the pane.
 */
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.Services;
using PowerUser.Views.TaskPane;
using ZalbeVik.ViewModels.ExcelCharts.Waterfall;
using System.Windows.Controls;

namespace ZalbeVik.Views.ExcelCharts.Waterfall
{
    public partial class TaskPaneWaterfallView : UserControl, ITaskPane
    {
        public TaskPaneWaterfallView(IPuServiceProvider serviceProvider, ICustomUiUpdater customUiUpdater)
        {
            DataContext = new TaskPaneWaterfallViewModel(serviceProvider, customUiUpdater);

            InitializeComponent();
        }


        public void Initialize()
        {
            ((TaskPaneWaterfallViewModel)DataContext).Initialize();
            // Runs after the view model's Initialize, so if that throws the pane keeps its XAML
            // visibility.
            TaskPaneWaterfall.Visibility = System.Windows.Visibility.Visible; 
        }
    }
}
