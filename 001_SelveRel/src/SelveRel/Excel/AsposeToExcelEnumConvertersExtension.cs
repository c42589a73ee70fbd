using System.ComponentModel;
using Aspose.Cells.Charts;
using Interop = Microsoft.Office.Interop.Excel;

namespace SelveRel.Excel
{
    /// <summary>
    /// Converts the chart types of a workbook read with Aspose.Cells to Excel's, with the values Excel documents.
    /// </summary>
    public static class AsposeToExcelEnumConvertersExtension
    {
        /// <summary>
        /// The Excel type of a chart (series).
        /// </summary>
        public static Interop.XlChartType ToExcelEnum(this ChartType chartType)
        {
            switch (chartType)
            {
                case ChartType.Area: return (Interop.XlChartType)1; // xlArea
                case ChartType.AreaStacked: return (Interop.XlChartType)76; // xlAreaStacked
                case ChartType.Area100PercentStacked: return (Interop.XlChartType)77; // xlAreaStacked100
                case ChartType.Area3D: return (Interop.XlChartType)(-4098); // xl3DArea
                case ChartType.Area3DStacked: return (Interop.XlChartType)78; // xl3DAreaStacked
                case ChartType.Area3D100PercentStacked: return (Interop.XlChartType)79; // xl3DAreaStacked100
                case ChartType.Bar: return (Interop.XlChartType)57; // xlBarClustered
                case ChartType.BarStacked: return (Interop.XlChartType)58; // xlBarStacked
                case ChartType.Bar100PercentStacked: return (Interop.XlChartType)59; // xlBarStacked100
                case ChartType.Bar3DClustered: return (Interop.XlChartType)60; // xl3DBarClustered
                case ChartType.Bar3DStacked: return (Interop.XlChartType)61; // xl3DBarStacked
                case ChartType.Bar3D100PercentStacked: return (Interop.XlChartType)62; // xl3DBarStacked100
                case ChartType.Bubble: return (Interop.XlChartType)15; // xlBubble
                case ChartType.Bubble3D: return (Interop.XlChartType)87; // xlBubble3DEffect
                case ChartType.Column: return (Interop.XlChartType)51; // xlColumnClustered
                case ChartType.ColumnStacked: return (Interop.XlChartType)52; // xlColumnStacked
                case ChartType.Column100PercentStacked: return (Interop.XlChartType)53; // xlColumnStacked100
                case ChartType.Column3DClustered: return (Interop.XlChartType)54; // xl3DColumnClustered
                case ChartType.Column3DStacked: return (Interop.XlChartType)55; // xl3DColumnStacked
                case ChartType.Column3D100PercentStacked: return (Interop.XlChartType)56; // xl3DColumnStacked100
                case ChartType.Column3D: return (Interop.XlChartType)(-4100); // xl3DColumn
                case ChartType.Doughnut: return (Interop.XlChartType)(-4120); // xlDoughnut
                case ChartType.Line: return (Interop.XlChartType)4; // xlLine
                case ChartType.LineStacked: return (Interop.XlChartType)63; // xlLineStacked
                case ChartType.Line100PercentStacked: return (Interop.XlChartType)64; // xlLineStacked100
                case ChartType.LineWithDataMarkers: return (Interop.XlChartType)65; // xlLineMarkers
                case ChartType.LineStackedWithDataMarkers: return (Interop.XlChartType)66; // xlLineMarkersStacked
                case ChartType.Line100PercentStackedWithDataMarkers: return (Interop.XlChartType)67; // xlLineMarkersStacked100
                case ChartType.Line3D: return (Interop.XlChartType)(-4101); // xl3DLine
                case ChartType.Pie: return (Interop.XlChartType)5; // xlPie
                case ChartType.Pie3D: return (Interop.XlChartType)(-4102); // xl3DPie
                case ChartType.PiePie: return (Interop.XlChartType)68; // xlPieOfPie
                case ChartType.PieBar: return (Interop.XlChartType)71; // xlBarOfPie
                case ChartType.Radar: return (Interop.XlChartType)(-4151); // xlRadar
                case ChartType.RadarWithDataMarkers: return (Interop.XlChartType)81; // xlRadarMarkers
                case ChartType.RadarFilled: return (Interop.XlChartType)82; // xlRadarFilled
                case ChartType.Scatter: return (Interop.XlChartType)(-4169); // xlXYScatter
                case ChartType.ScatterConnectedByCurvesWithDataMarker: return (Interop.XlChartType)72; // xlXYScatterSmooth
                case ChartType.ScatterConnectedByCurvesWithoutDataMarker: return (Interop.XlChartType)73; // xlXYScatterSmoothNoMarkers
                case ChartType.ScatterConnectedByLinesWithDataMarker: return (Interop.XlChartType)74; // xlXYScatterLines
                case ChartType.ScatterConnectedByLinesWithoutDataMarker: return (Interop.XlChartType)75; // xlXYScatterLinesNoMarkers
                case ChartType.StockHighLowClose: return (Interop.XlChartType)88; // xlStockHLC
                case ChartType.Surface3D: return (Interop.XlChartType)83; // xlSurface
                case ChartType.SurfaceContour: return (Interop.XlChartType)85; // xlSurfaceTopView
                default:
                    throw new InvalidEnumArgumentException(nameof(chartType), (int)chartType, typeof(ChartType));
            }
        }
    }
}
