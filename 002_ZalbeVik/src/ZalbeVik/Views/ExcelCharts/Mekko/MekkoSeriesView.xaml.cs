/*
 * Code-behind for a Mekko series control; it only loads its XAML.
 */
using System.Windows.Controls;

namespace ZalbeVik.Views.ExcelCharts.Mekko
{
    public partial class MekkoSeriesView
    {
        public MekkoSeriesView()
        {
            InitializeComponent();
        }
    }
}
