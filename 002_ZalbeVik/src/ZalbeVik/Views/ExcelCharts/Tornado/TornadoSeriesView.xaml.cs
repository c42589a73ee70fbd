/*
 * Code-behind for a tornado series control; it only loads its XAML.
 */
using System.Windows.Controls;

namespace ZalbeVik.Views.ExcelCharts.Tornado
{
    public partial class TornadoSeriesView
    {
        public TornadoSeriesView()
        {
            InitializeComponent();
        }
    }
}
