/*
 * Code-behind for a Mekko chart control; it only loads its XAML.
 */
using System.Windows.Controls;

namespace ZalbeVik.Views.ExcelCharts.Mekko
{
    public partial class MekkoChartsView
    {
        public MekkoChartsView()
        {
            InitializeComponent();
        }
    }
}
