using System.Windows.Controls;

namespace ZalbeVik.Views.ExcelCharts
{
    /// <summary>
    /// Interaction logic for ChartsView.xaml
    /// </summary>
    public partial class ChartsView
    {
        public ChartsView()
        {
            InitializeComponent();
        }
    }
}
