using ElroFen.Properties;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Office.Interop.Excel;
using PuCommon.Model.Screens;
using SelveRel.Excel;
using ZalbeVik.Model.Screens;
using ZalbeVik.ViewModels.Contextual;
using ZalbeVik.Views.Contextual;

namespace ZalbeVik.Views.Library.Charts
{
    /// <summary>
    /// The contextual window shown beside a Gantt chart of the library: its first and last dates and the "today" line.
    /// </summary>
    public partial class GanttContextualShapeView : ExcelBaseWindowContextual
    {
        /// <summary>
        /// Makes the window of the chart and places it at the chart's top right corner.
        /// </summary>
        internal GanttContextualShapeView(Chart chart, GanttContextualShapeViewModel viewModel, IMessenger messenger, IExcelApplication excelApplication, IScreenService screenService) : base(messenger)
        {
            ExcelViewModel = viewModel;
            var chartObject = (ChartObject)chart.Parent;
            InitializeExcelWindow(ExcelPositionHelper.GetAbsolutePosition((float)(chartObject.Left + chartObject.Width), (float)chartObject.Top, screenService));
            InitializeComponent();
            DataContext = viewModel;
            if (viewModel.Close == null)
            {
                viewModel.Close = Close;
            }
        }

        /// <summary>
        /// The window's title.
        /// </summary>
        protected override string PuTitle => Translations.GANTT_CONTEXTUAL_VIEW;

        /// <summary>
        /// The window keeps the style of its XAML.
        /// </summary>
        public override void AddStyle()
        {
        }
    }
}
