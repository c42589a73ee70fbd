/*
 * Code-behind for a Sankey series control that just loads its XAML.
 */
using System.Windows.Controls;

namespace ZalbeVik.Views.ExcelCharts.Sankey
{
    public partial class SankeySeriesView : UserControl
    {
        public SankeySeriesView()
        {
            InitializeComponent();
        }
    }
}
