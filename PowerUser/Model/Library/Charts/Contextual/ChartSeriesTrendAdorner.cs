using System;
using System.Globalization;
using System.Linq;
using Microsoft.Office.Core;
using PuCommon.Model.Notifications;
using SelveRel.Office;

namespace PowerUser.Model.Library.Charts.Contextual
{
    /// <summary>
    /// The trend arrow of a chart series: a line with an arrow head drawn above the series from its first to its last point,
    /// and a label that tells the change (value, percent or compound annual growth rate).
    /// </summary>
    public class ChartSeriesTrendAdorner
    {
        private const string LINE_PREFIX = "trendArrowLine";
        private const string LABEL_PREFIX = "trendArrowLabel";
        private const float ARROW_MARGIN = 15f;
        private const float LABEL_WIDTH = 60f;
        private const float LABEL_HEIGHT = 20f;
        private const int MSO_ARROWHEAD_TRIANGLE = 2;

        private readonly IOfficeSeries _series;
        private readonly INotificationManager _notificationManager;

        /// <summary>
        /// Creates the trend adorner of a series.
        /// </summary>
        /// <param name="series">The series (null when none was found: the adorner does nothing).</param>
        /// <param name="notificationManager">The notification manager.</param>
        /// <param name="undoService">The service that records the changes for undo.</param>
        /// <param name="options">The options of the trend line.</param>
        public ChartSeriesTrendAdorner(IOfficeSeries series, INotificationManager notificationManager, IOfficeUndoService undoService,
                                       ChartSeriesLineOptions options)
        {
            _series = series;
            _notificationManager = notificationManager;
        }

        /// <summary>
        /// Draws the trend arrow of the series (its label tells the change in percent).
        /// </summary>
        public void Add()
        {
            Draw(ChartSeriesTrendLabelType.Percent);
        }

        /// <summary>
        /// Draws the trend arrow again from the series' current points, keeping what its label tells.
        /// </summary>
        public void Refresh()
        {
            Draw(GetLabelType());
        }

        /// <summary>
        /// Draws the trend arrow again across the series' points.
        /// </summary>
        public void ChangeRange()
        {
            Refresh();
        }

        /// <summary>
        /// Changes what the label of the trend arrow tells.
        /// </summary>
        /// <param name="labelType">What the label tells.</param>
        public void ChangeLabel(ChartSeriesTrendLabelType labelType)
        {
            if (_series == null || !_series.TryGetChartAncestor(out var chart))
            {
                return;
            }

            var label = chart.GetShape(LABEL_PREFIX + _series.Name);
            if (label == null)
            {
                Draw(labelType);
                return;
            }

            label.Text = GetLabelText(labelType);
            label.AlternativeText = labelType.ToString();
        }

        private void Draw(ChartSeriesTrendLabelType labelType)
        {
            if (_series == null || _series.PointsCount < 2 || !_series.TryGetChartAncestor(out var chart))
            {
                return;
            }

            try
            {
                chart.GetShape(LINE_PREFIX + _series.Name)?.Delete();
                chart.GetShape(LABEL_PREFIX + _series.Name)?.Delete();

                var first = _series.GetPoint(1);
                var last = _series.GetPoint(_series.PointsCount);
                var top = (float)Math.Min(first.Top, last.Top) - ARROW_MARGIN;
                var beginX = (float)(first.Left + first.Width / 2);
                var endX = (float)(last.Left + last.Width / 2);

                var line = chart.AddLine(beginX, top, endX, top);
                line.Name = LINE_PREFIX + _series.Name;
                line.LineEndArrowheadStyle = (MsoArrowheadStyle)MSO_ARROWHEAD_TRIANGLE;

                var label = chart.AddShape(MsoAutoShapeType.msoShapeRectangle, (beginX + endX - LABEL_WIDTH) / 2, top - LABEL_HEIGHT,
                    LABEL_WIDTH, LABEL_HEIGHT);
                label.Name = LABEL_PREFIX + _series.Name;
                label.FillVisible = MsoTriState.msoFalse;
                label.LineVisible = MsoTriState.msoFalse;
                label.Text = GetLabelText(labelType);
                label.AlternativeText = labelType.ToString();
            }
            catch (Exception exception)
            {
                _notificationManager.AddErrorNotification(exception, true);
            }
        }

        private ChartSeriesTrendLabelType GetLabelType()
        {
            if (_series != null && _series.TryGetChartAncestor(out var chart) &&
                Enum.TryParse(chart.GetShape(LABEL_PREFIX + _series.Name)?.AlternativeText, out ChartSeriesTrendLabelType labelType))
            {
                return labelType;
            }

            return ChartSeriesTrendLabelType.Percent;
        }

        private string GetLabelText(ChartSeriesTrendLabelType labelType)
        {
            var values = _series.Values?.Cast<object>().Select(v => Convert.ToDouble(v ?? 0d, CultureInfo.CurrentCulture)).ToList();
            if (values == null || values.Count < 2)
            {
                return string.Empty;
            }

            var first = values.First();
            var last = values.Last();
            switch (labelType)
            {
                case ChartSeriesTrendLabelType.Value:
                    return (last - first).ToString("+#,##0.##;-#,##0.##;0", CultureInfo.CurrentCulture);
                case ChartSeriesTrendLabelType.Cagr:
                    return first <= 0 || last < 0
                        ? string.Empty
                        : (Math.Pow(last / first, 1d / (values.Count - 1)) - 1).ToString("+0.0%;-0.0%;0%", CultureInfo.CurrentCulture);
                default:
                    return first == 0 ? string.Empty : (last / first - 1).ToString("+0.0%;-0.0%;0%", CultureInfo.CurrentCulture);
            }
        }
    }
}
