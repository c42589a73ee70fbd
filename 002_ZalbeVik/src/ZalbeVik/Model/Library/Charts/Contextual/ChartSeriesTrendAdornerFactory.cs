/*
 * Builds trend adorners for chart series, with undo turned off for each one. An adorner comes
 * either straight from a series, or from a trend arrow shape. For a shape, the series name is read
 * from the shape's name prefix, the chart that holds the shape is found, and the series with that
 * name is picked from it. Any step that fails yields an adorner with a null series rather than an
 * error.
 */
using PowerUser.Model.Library.Charts.Contextual;
using PuCommon.Model.Contracts;
using PuCommon.Model.Notifications;
using SelveRel.Excel;
using SelveRel.Office;

namespace ZalbeVik.Model.Library.Charts.Contextual
{
    internal class ChartSeriesTrendAdornerFactory : IChartSeriesTrendAdornerFactory
    {
        private readonly IExcelApplicationProvider _excelApplicationProvider;
        private readonly INotificationManager _notificationManager;
        private readonly IOfficeColorManager _colorManager;

        public ChartSeriesTrendAdornerFactory(IExcelApplicationProvider excelApplicationProvider, INotificationManager notificationManager, IOfficeColorManager colorManager)
        {
            _excelApplicationProvider = excelApplicationProvider;
            _notificationManager = notificationManager;
            _colorManager = colorManager;
        }

        /// <summary>
        /// The series is wrapped as given, with no lookup.
        /// </summary>
        public ChartSeriesTrendAdorner CreateFromSeries(IOfficeSeries series, ChartSeriesLineOptions options)
        {
            return new ChartSeriesTrendAdorner(series, _notificationManager, UndoService.NoUndo, options);
        }

        public ChartSeriesTrendAdorner CreateFromTrendLine(IOfficeShape trendLine, ChartSeriesLineOptions options)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(trendLine, "trendLine"));
            string shapeTrendName;
            // The series name is what follows the prefix, e.g. "trendArrowLineSales" or
            // "trendArrowLabelSales" both give "Sales".
            if (trendLine.Name.StartsWith("trendArrowLine"))
            {
                shapeTrendName = trendLine.Name.Substring("trendArrowLine".Length);
            }
            else if (trendLine.Name.StartsWith("trendArrowLabel"))
            {
                shapeTrendName = trendLine.Name.Substring("trendArrowLabel".Length);
            }
            else
            {
                // A shape without either prefix is not a trend arrow, so the adorner gets no
                // series.
                return new ChartSeriesTrendAdorner(null, _notificationManager, UndoService.NoUndo, options);
            }

            IOfficeChart officeChart;
            // Walks up from the shape to the chart that contains it; the adorner has no series
            // when there is none.
            bool foundChart = ExcelChartHelper.TryGetChartAncestor(trendLine, _colorManager, out officeChart);
            if (!foundChart)
            {
                return new ChartSeriesTrendAdorner(null, _notificationManager, UndoService.NoUndo, options);
            }

            foreach (IOfficeSeries s in officeChart.SeriesCollection)
            {
                // string.Equals is ordinal and case-sensitive, and the first series whose name
                // matches wins.
                if (s.Name.Equals(shapeTrendName))
                {
                    return new ChartSeriesTrendAdorner(s, _notificationManager, UndoService.NoUndo, options);
                }
            }

            // No series in the chart bears the name taken from the shape.
            return new ChartSeriesTrendAdorner(null, _notificationManager, UndoService.NoUndo, options);
        }
    }
}
