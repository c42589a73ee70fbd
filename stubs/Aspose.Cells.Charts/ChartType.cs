// Stand-in for Aspose's Aspose.Cells.Charts.ChartType (Aspose.Cells is paid and not used here).
namespace Aspose.Cells.Charts
{
    /// <summary>
    /// The type of a chart or series (the types a workbook file's chart can hold).
    /// </summary>
    public enum ChartType
    {
        /// <summary>
        /// An area chart.
        /// </summary>
        Area = 0,

        /// <summary>
        /// A stacked area chart.
        /// </summary>
        AreaStacked = 1,

        /// <summary>
        /// A 100% stacked area chart.
        /// </summary>
        Area100PercentStacked = 2,

        /// <summary>
        /// A 3-D area chart.
        /// </summary>
        Area3D = 3,

        /// <summary>
        /// A 3-D stacked area chart.
        /// </summary>
        Area3DStacked = 4,

        /// <summary>
        /// A 3-D 100% stacked area chart.
        /// </summary>
        Area3D100PercentStacked = 5,

        /// <summary>
        /// A clustered bar chart.
        /// </summary>
        Bar = 6,

        /// <summary>
        /// A stacked bar chart.
        /// </summary>
        BarStacked = 7,

        /// <summary>
        /// A 100% stacked bar chart.
        /// </summary>
        Bar100PercentStacked = 8,

        /// <summary>
        /// A 3-D clustered bar chart.
        /// </summary>
        Bar3DClustered = 9,

        /// <summary>
        /// A 3-D stacked bar chart.
        /// </summary>
        Bar3DStacked = 10,

        /// <summary>
        /// A 3-D 100% stacked bar chart.
        /// </summary>
        Bar3D100PercentStacked = 11,

        /// <summary>
        /// A bubble chart.
        /// </summary>
        Bubble = 12,

        /// <summary>
        /// A 3-D bubble chart.
        /// </summary>
        Bubble3D = 13,

        /// <summary>
        /// A clustered column chart.
        /// </summary>
        Column = 14,

        /// <summary>
        /// A stacked column chart.
        /// </summary>
        ColumnStacked = 15,

        /// <summary>
        /// A 100% stacked column chart.
        /// </summary>
        Column100PercentStacked = 16,

        /// <summary>
        /// A 3-D clustered column chart.
        /// </summary>
        Column3DClustered = 17,

        /// <summary>
        /// A 3-D stacked column chart.
        /// </summary>
        Column3DStacked = 18,

        /// <summary>
        /// A 3-D 100% stacked column chart.
        /// </summary>
        Column3D100PercentStacked = 19,

        /// <summary>
        /// A 3-D column chart.
        /// </summary>
        Column3D = 20,

        /// <summary>
        /// A doughnut chart.
        /// </summary>
        Doughnut = 21,

        /// <summary>
        /// A line chart.
        /// </summary>
        Line = 22,

        /// <summary>
        /// A stacked line chart.
        /// </summary>
        LineStacked = 23,

        /// <summary>
        /// A 100% stacked line chart.
        /// </summary>
        Line100PercentStacked = 24,

        /// <summary>
        /// A line chart with markers.
        /// </summary>
        LineWithDataMarkers = 25,

        /// <summary>
        /// A stacked line chart with markers.
        /// </summary>
        LineStackedWithDataMarkers = 26,

        /// <summary>
        /// A 100% stacked line chart with markers.
        /// </summary>
        Line100PercentStackedWithDataMarkers = 27,

        /// <summary>
        /// A 3-D line chart.
        /// </summary>
        Line3D = 28,

        /// <summary>
        /// A pie chart.
        /// </summary>
        Pie = 29,

        /// <summary>
        /// A 3-D pie chart.
        /// </summary>
        Pie3D = 30,

        /// <summary>
        /// A pie of pie chart.
        /// </summary>
        PiePie = 31,

        /// <summary>
        /// A bar of pie chart.
        /// </summary>
        PieBar = 32,

        /// <summary>
        /// A radar chart.
        /// </summary>
        Radar = 33,

        /// <summary>
        /// A radar chart with markers.
        /// </summary>
        RadarWithDataMarkers = 34,

        /// <summary>
        /// A filled radar chart.
        /// </summary>
        RadarFilled = 35,

        /// <summary>
        /// A scatter chart with markers only.
        /// </summary>
        Scatter = 36,

        /// <summary>
        /// A scatter chart with smooth lines and markers.
        /// </summary>
        ScatterConnectedByCurvesWithDataMarker = 37,

        /// <summary>
        /// A scatter chart with smooth lines.
        /// </summary>
        ScatterConnectedByCurvesWithoutDataMarker = 38,

        /// <summary>
        /// A scatter chart with straight lines and markers.
        /// </summary>
        ScatterConnectedByLinesWithDataMarker = 39,

        /// <summary>
        /// A scatter chart with straight lines.
        /// </summary>
        ScatterConnectedByLinesWithoutDataMarker = 40,

        /// <summary>
        /// A stock chart.
        /// </summary>
        StockHighLowClose = 41,

        /// <summary>
        /// A 3-D surface chart.
        /// </summary>
        Surface3D = 42,

        /// <summary>
        /// A contour (surface seen from above) chart.
        /// </summary>
        SurfaceContour = 43
    }
}
