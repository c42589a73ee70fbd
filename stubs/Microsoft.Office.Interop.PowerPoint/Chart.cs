// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.Chart (Office can't run here).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The chart of a chart shape: its series, axes, areas and the shapes drawn on it.
    /// A new chart has primary category and value axes. Charts are not laid out here.
    /// </summary>
    public class Chart
    {
        private readonly Shape _shape;
        private readonly SeriesCollection _seriesCollection;
        private readonly Dictionary<(XlAxisType, XlAxisGroup), Axis> _axes = new Dictionary<(XlAxisType, XlAxisGroup), Axis>
        {
            { (XlAxisType.xlCategory, XlAxisGroup.xlPrimary), new Axis { CategoryType = XlCategoryType.xlCategoryScale } },
            { (XlAxisType.xlValue, XlAxisGroup.xlPrimary), new Axis() },
        };

        private readonly ChartTitle _chartTitle = new ChartTitle();
        private readonly Legend _legend = new Legend();

        /// <summary>
        /// The shape the chart is in.
        /// </summary>
        public dynamic Parent => _shape;

        /// <summary>
        /// The name of the chart.
        /// </summary>
        public string Name => _shape.Name;

        /// <summary>
        /// The kind of the chart.
        /// </summary>
        public XlChartType ChartType { get; set; }

        /// <summary>
        /// The kind of the chart, as a number.
        /// </summary>
        public int Type => (int)ChartType;

        /// <summary>
        /// Whether the chart shows a title.
        /// </summary>
        public bool HasTitle { get; set; }

        /// <summary>
        /// The title of the chart.
        /// </summary>
        public ChartTitle ChartTitle => HasTitle ? _chartTitle : throw new COMException("The chart has no title.");

        /// <summary>
        /// Whether the chart shows a legend.
        /// </summary>
        public bool HasLegend { get; set; }

        /// <summary>
        /// The legend of the chart.
        /// </summary>
        public Legend Legend => HasLegend ? _legend : throw new COMException("The chart has no legend.");

        /// <summary>
        /// The data of the chart.
        /// </summary>
        public ChartData ChartData { get; } = new ChartData();

        /// <summary>
        /// The chart area.
        /// </summary>
        public ChartArea ChartArea { get; }

        /// <summary>
        /// The plot area.
        /// </summary>
        public PlotArea PlotArea { get; }

        /// <summary>
        /// The shapes drawn on the chart.
        /// </summary>
        public Shapes Shapes { get; }

        /// <summary>
        /// Whether the chart has the axis of the given kind and group.
        /// </summary>
        public bool this[XlAxisType Index1, XlAxisGroup Index2 = XlAxisGroup.xlPrimary] => _axes.ContainsKey((Index1, Index2));

        /// <summary>
        /// The axis of the given kind and group.
        /// </summary>
        public object Axes(XlAxisType Type, XlAxisGroup AxisGroup = XlAxisGroup.xlPrimary)
        {
            return _axes.TryGetValue((Type, AxisGroup), out var axis) ? axis : throw new COMException($"The chart has no {Type} axis.");
        }

        /// <summary>
        /// The series of the chart, or (<paramref name="Index"/> given) the series at that 1-based index.
        /// </summary>
        public dynamic SeriesCollection(object Index = null)
        {
            return Index == null ? (object)_seriesCollection : _seriesCollection[Convert.ToInt32(Index)];
        }

        /// <summary>
        /// Redraws the chart (nothing is drawn here).
        /// </summary>
        public void Refresh()
        {
        }

        /// <summary>
        /// Selects the chart's shape, replacing the selection unless <paramref name="Replace"/> is false.
        /// </summary>
        public void Select(object Replace = null)
        {
            _shape.Select(Replace is bool replace && !replace ? MsoTriState.msoFalse : MsoTriState.msoTrue);
        }

        /// <summary>
        /// Sets the source data of the chart; the chart's data workbook must be open for that, and none is here.
        /// </summary>
        public void SetSourceData(string Source, object PlotBy = null)
        {
            throw new COMException("The chart's data workbook is not open.");
        }
    }
}
