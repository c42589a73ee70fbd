/*
 * Code-behind for a waterfall chart control that just loads its XAML.
 */
using System.Windows.Controls;

namespace ZalbeVik.Views.ExcelCharts.Waterfall
{
    public partial class WaterfallChartsView : UserControl
    {
        public WaterfallChartsView()
        {
            InitializeComponent();
        }
    }
}
