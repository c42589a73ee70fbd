using GalaSoft.MvvmLight;
using PowerUser.Model.Serialization.Charts;
using PowerUser.ViewModels.Colors;

namespace PowerUser.ViewModels.Library.Charts.Contextual
{
    /// <summary>
    /// A series of a Power-user Excel chart as shown in the chart's task pane: its data and its colours.
    /// </summary>
    public class PuExcelSeriesViewModel : ViewModelBase
    {
        private PuColorViewModel _fillColor;
        private PuColorViewModel _labelColor;

        /// <summary>
        /// Gets or sets the data of the series.
        /// </summary>
        public PuExcelChartSeries ExcelChartSeries { get; set; }

        /// <summary>
        /// Gets or sets the fill colour of the series.
        /// </summary>
        public PuColorViewModel FillColor
        {
            get => _fillColor;
            set => Set(ref _fillColor, value);
        }

        /// <summary>
        /// Gets or sets the label colour of the series.
        /// </summary>
        public PuColorViewModel LabelColor
        {
            get => _labelColor;
            set => Set(ref _labelColor, value);
        }
    }
}
