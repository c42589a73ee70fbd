/*
 * Builds trend adorners for chart series, either straight from a series or by tracing a trend
 * arrow shape back to its series. For a shape, the series name is the part of the shape name after
 * one of two known prefixes. The enclosing chart is then looked up, and its series are searched
 * for that name. If the prefix, the chart or the series is not found, the adorner is still
 * created, but with a null series.
 */
using PowerUser.Model.Library.Charts.Contextual;
using PuCommon.Model.Contracts;
using PuCommon.Model.Notifications;
using SelveRel.Office;
using SelveRel.Word;


namespace CalreNix.Model.Library.Charts.Contextual
{
    internal class ChartSeriesTrendAdornerFactory : IChartSeriesTrendAdornerFactory
    {
        private INotificationManager _notificationManager;
        private IOfficeUndoService _undoService;
        /// <summary>
        /// Used only when locating the chart that contains a trend line shape.
        /// </summary>
        private IOfficeColorManager _colorManager;

        public ChartSeriesTrendAdornerFactory(INotificationManager notificationManager, IOfficeUndoService undoService,
                                              IOfficeColorManager colorManager)
        {
            _notificationManager = notificationManager;
            _undoService = undoService;
            _colorManager = colorManager;
        }

        public ChartSeriesTrendAdorner CreateFromSeries(IOfficeSeries series, ChartSeriesLineOptions options)
        {
            return new ChartSeriesTrendAdorner(series, _notificationManager, _undoService, options);
        }

        /// <summary>
        /// Example: a shape named "trendArrowLabelSales" yields "Sales", which must equal a series
        /// name exactly (ordinal, case-sensitive); the first matching series in the collection
        /// wins.
        /// </summary>
        public ChartSeriesTrendAdorner CreateFromTrendLine(IOfficeShape trendLine, ChartSeriesLineOptions options)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(trendLine, "trendLine"));
            string shapeTrendName;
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
                return new ChartSeriesTrendAdorner(null, _notificationManager, _undoService, options);
            }

            if (WordChartHelper.TryGetChartAncestor(trendLine.Shape, _undoService, _colorManager, out IOfficeChart officeChart))
            {
                foreach (IOfficeSeries series in officeChart.SeriesCollection)
                {
                    if (series.Name.Equals(shapeTrendName))
                    {
                        return new ChartSeriesTrendAdorner(series, _notificationManager, _undoService, options);
                    }
                }
            }

            return new ChartSeriesTrendAdorner(null, _notificationManager, _undoService, options);
        }
    }
}
