/*
 * Series control code-behind that passes the index of the chosen series to a chart task pane view
 * model found in its data context.
 */
using System;
using System.Windows.Controls;
using ZalbeVik.ViewModels.ExcelCharts;

namespace ZalbeVik.Views.ExcelCharts
{
    public partial class SeriesView
    {
        public SeriesView()
        {
            InitializeComponent();
        }

        private void ComboBoxSeriesSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!(DataContext is TaskPaneChartsBase viewModel)) return;

            var comboBoxInvoker = sender as ComboBox;
            if (comboBoxInvoker == null) return;

            // An empty list is skipped, but a non-empty list with no selection passes
            // SelectedIndex -1.
            if (comboBoxInvoker.Items.Count <= 0) return;

            viewModel.OnSeriesSelectionChange(comboBoxInvoker.SelectedIndex);
        }
    }
}
