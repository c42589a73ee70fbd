/*
 * Waterfall series and categories control: a category choice is sent as its index to the waterfall
 * task pane view model, with any error logged.
 */
using PuCommon.Model.Logging;
using ZalbeVik.ViewModels.ExcelCharts.Waterfall;
using System;
using System.Windows.Controls;

namespace ZalbeVik.Views.ExcelCharts.Waterfall
{
    public partial class WaterfallSeriesAndCategoriesView : UserControl
    {
        public WaterfallSeriesAndCategoriesView()
        {
            InitializeComponent();
        }

        private void ComboBoxCategories_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Any other data context makes the handler a no-op.
                if (!(DataContext is TaskPaneWaterfallViewModel viewModel)) return;

                var comboBoxInvoker = sender as ComboBox;
                // SelectedIndex is -1 when no category is selected.
                if (comboBoxInvoker != null) viewModel.OnCategoriesSelectionChange(comboBoxInvoker.SelectedIndex);
            }
            catch (Exception exception)
            {
                // Logged so that an error in the view model does not escape the selection event.
                LogHelper.Error(exception);
            }
        }
    }
}
