/*
 * Code-behind for a tornado chart control; it only loads its XAML.
 */
using System.Windows.Controls;

namespace ZalbeVik.Views.ExcelCharts.Tornado
{
    public partial class TornadoChartsView
    {
        public TornadoChartsView()
        {
            InitializeComponent();
        }
    }
}
