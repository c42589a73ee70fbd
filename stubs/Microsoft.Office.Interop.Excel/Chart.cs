// Stand-in for Office's Microsoft.Office.Interop.Excel.Chart (Office can't run here).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// A chart: its series, axes and shapes. The stand-in draws nothing.
    /// </summary>
    public class Chart : ChartEvents_Event
    {
        private readonly Dictionary<(XlAxisType Type, XlAxisGroup Group), Axis> _axes =
            new Dictionary<(XlAxisType Type, XlAxisGroup Group), Axis>();

        private ChartEvents_SelectEventHandler _select;

        /// <summary>
        /// Creates a clustered column chart with a primary category and value axis and no series.
        /// </summary>
        public Chart()
        {
            Series = new Microsoft.Office.Interop.Excel.SeriesCollection(this);
            Shapes = new Shapes(this);
            HasAxis = new IndexedProperty<XlAxisType, XlAxisGroup, bool>((type, group) => _axes.ContainsKey((type, group)));
            _axes[(XlAxisType.xlCategory, XlAxisGroup.xlPrimary)] = new Axis();
            _axes[(XlAxisType.xlValue, XlAxisGroup.xlPrimary)] = new Axis();
        }

        /// <summary>
        /// The type of the chart.
        /// </summary>
        public XlChartType ChartType { get; set; } = XlChartType.xlColumnClustered;

        /// <summary>
        /// The shapes drawn on the chart.
        /// </summary>
        public Shapes Shapes { get; }

        /// <summary>
        /// The name of the chart: as Excel names a chart on a sheet, the sheet's name and the chart object's ("Sheet1 Chart 1").
        /// </summary>
        public string Name => Holder?.Parent is Worksheet sheet ? sheet.Name + " " + Holder.Name : Holder?.Name;

        /// <summary>
        /// The chart object (the shape on a sheet) that holds the chart, or null.
        /// </summary>
        public dynamic Parent => Holder == null ? null : new ChartObject(Holder);

        internal Shape Holder { get; set; }

        event ChartEvents_SelectEventHandler ChartEvents_Event.Select
        {
            add => _select += value;
            remove => _select -= value;
        }

        /// <summary>
        /// Tells the chart's Select listeners that the whole chart area was selected.
        /// </summary>
        internal void OnSelected()
        {
            _select?.Invoke((int)XlChartItem.xlChartArea, 0, 0);
        }

        /// <summary>
        /// The whole area of the chart.
        /// </summary>
        public ChartArea ChartArea { get; } = new ChartArea();

        /// <summary>
        /// The plot area of the chart.
        /// </summary>
        public PlotArea PlotArea { get; } = new PlotArea();

        /// <summary>
        /// Whether the chart has the axis of a type and group (HasAxis[type, group]).
        /// </summary>
        public IndexedProperty<XlAxisType, XlAxisGroup, bool> HasAxis { get; }

        /// <summary>
        /// The PivotChart layout; null, as the stand-in has no PivotCharts.
        /// </summary>
        public object PivotLayout => null;

        internal Microsoft.Office.Interop.Excel.SeriesCollection Series { get; }

        /// <summary>
        /// The series of the chart, or the series at a 1-based index or with a name.
        /// </summary>
        public dynamic SeriesCollection(object Index = null)
        {
            return OptionalArgument.IsGiven(Index) ? Series.Item(Index) : (object)Series;
        }

        /// <summary>
        /// The axis of a type and group; only an axis the chart has.
        /// </summary>
        public Axis Axes(object Type, XlAxisGroup AxisGroup = XlAxisGroup.xlPrimary)
        {
            var type = (XlAxisType)Convert.ToInt32(Type, CultureInfo.InvariantCulture);
            return _axes.TryGetValue((type, AxisGroup), out var axis)
                ? axis
                : throw new COMException($"The chart has no {type} axis in the {AxisGroup} group.");
        }
    }
}
