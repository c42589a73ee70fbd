// Stand-in for Office's Word chart, the object behind the Microsoft.Office.Interop.Word.Chart interface (Office can't run here).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// A Word chart: its series, its axes, its chart and plot areas, its title and legend and the shapes drawn on it.
    /// Nothing is drawn: the chart keeps what is set on it.
    /// </summary>
    public class ChartClass : Chart
    {
        private readonly Dictionary<(XlAxisType, XlAxisGroup), Axis> _axes = new Dictionary<(XlAxisType, XlAxisGroup), Axis>();
        private readonly SeriesCollection _seriesCollection;

        /// <summary>
        /// Creates a chart with a primary category axis and a primary value axis and no series.
        /// </summary>
        public ChartClass()
        {
            _seriesCollection = new SeriesCollection(this);
            // Only the primary category and value axes exist at first, whatever ChartType is set
            // later. In Office, the axes follow the chart type, so a pie chart has none.
            _axes[(XlAxisType.xlCategory, XlAxisGroup.xlPrimary)] = new AxisClass();
            _axes[(XlAxisType.xlValue, XlAxisGroup.xlPrimary)] = new AxisClass();
        }

        /// <summary>
        /// Gets or sets whether the chart shows its title.
        /// </summary>
        public bool HasTitle { get; set; }

        /// <summary>
        /// Gets the title of the chart.
        /// </summary>
        public ChartTitle ChartTitle { get; } = new ChartTitle();

        /// <summary>
        /// Gets or sets whether the chart shows its legend.
        /// </summary>
        public bool HasLegend { get; set; }

        /// <summary>
        /// Gets the legend of the chart.
        /// </summary>
        public Legend Legend { get; } = new Legend();

        /// <summary>
        /// Gets or sets the chart type.
        /// </summary>
        public XlChartType ChartType { get; set; }

        /// <summary>
        /// Gets or sets the chart type as a number.
        /// </summary>
        public int Type
        {
            get => (int)ChartType;
            set => ChartType = (XlChartType)value;
        }

        /// <summary>
        /// Gets the plot area of the chart.
        /// </summary>
        public PlotArea PlotArea { get; } = new PlotArea();

        /// <summary>
        /// Gets the chart area of the chart.
        /// </summary>
        public ChartArea ChartArea { get; } = new ChartAreaClass();

        /// <summary>
        /// Gets the data of the chart.
        /// </summary>
        public ChartData ChartData { get; } = new ChartData();

        /// <summary>
        /// Gets the shapes drawn on the chart (a <see cref="Microsoft.Office.Interop.Word.Shapes"/>).
        /// </summary>
        public dynamic Shapes { get; } = new Shapes();

        /// <summary>
        /// Gets or sets whether the chart has the axis of the given type (Index1) and group (Index2, primary when missing).
        /// Setting true adds the axis, setting false removes it.
        /// </summary>
        [IndexerName("HasAxis")]
        public object this[object Index1, object Index2 = null]
        {
            get => _axes.ContainsKey(AxisKey(Index1, Index2));
            set
            {
                var key = AxisKey(Index1, Index2);
                if (Convert.ToBoolean(value))
                {
                    if (!_axes.ContainsKey(key))
                    {
                        _axes[key] = new AxisClass();
                    }
                }
                else
                {
                    _axes.Remove(key);
                }
            }
        }

        /// <summary>
        /// Returns the series collection, or the series at the given 1-based index or with the given name.
        /// </summary>
        public dynamic SeriesCollection(object Index = null)
        {
            return Excel.OptionalArgument.IsGiven(Index) ? _seriesCollection[Index] : (object)_seriesCollection;
        }

        /// <summary>
        /// Returns the axis of the given type and group, or the axes of the group when the type is missing.
        /// </summary>
        public dynamic Axes(object Type = null, XlAxisGroup AxisGroup = XlAxisGroup.xlPrimary)
        {
            if (!Excel.OptionalArgument.IsGiven(Type))
            {
                return new Axes(_axes.Where(a => a.Key.Item2 == AxisGroup).Select(a => a.Value));
            }

            if (_axes.TryGetValue(AxisKey(Type, AxisGroup), out Axis axis))
            {
                return axis;
            }

            throw new COMException("The chart has no such axis.");
        }

        /// <summary>
        /// Selects the chart (there is no selection to change here).
        /// </summary>
        public object Select(object Replace = null)
        {
            return null;
        }

        /// <summary>
        /// Sets the range of the chart's data sheet that holds the chart's data (there is no data sheet to read here).
        /// </summary>
        public void SetSourceData(string Source, object PlotBy = null)
        {
        }

        /// <summary>
        /// Redraws the chart (nothing is drawn here).
        /// </summary>
        public void Refresh()
        {
        }

        private static (XlAxisType, XlAxisGroup) AxisKey(object type, object group)
        {
            var axisGroup = Excel.OptionalArgument.IsGiven(group) ? (XlAxisGroup)Convert.ToInt32(group) : XlAxisGroup.xlPrimary;
            return ((XlAxisType)Convert.ToInt32(type), axisGroup);
        }
    }
}
