/*
 * Code-behind for a Sankey chart control that just loads its XAML.
 */
using System.Windows.Controls;

namespace ZalbeVik.Views.ExcelCharts.Sankey
{
    public partial class SankeyChartsView : UserControl
    {
        public SankeyChartsView()
        {
            InitializeComponent();
        }
    }
}
