// Stand-in helper for Aspose's Aspose.Cells.Charts.Series.Type (Aspose.Cells is paid and not used here).
using System.Linq;
using DocumentFormat.OpenXml;

namespace Aspose.Cells.Charts
{
    /// <summary>
    /// The chart type of a series, read from the plot element that holds it (barChart, lineChart, ...) and its settings.
    /// </summary>
    internal static class ChartTypes
    {
        public static ChartType Of(OpenXmlElement plot, OpenXmlElement series)
        {
            var grouping = Val(plot, "grouping") ?? "clustered";
            var stacked = grouping == "stacked";
            var percent = grouping == "percentStacked";
            switch (plot.LocalName)
            {
                case "barChart":
                    return Val(plot, "barDir") == "bar"
                        ? percent ? ChartType.Bar100PercentStacked : stacked ? ChartType.BarStacked : ChartType.Bar
                        : percent ? ChartType.Column100PercentStacked : stacked ? ChartType.ColumnStacked : ChartType.Column;
                case "bar3DChart":
                    return Val(plot, "barDir") == "bar"
                        ? percent ? ChartType.Bar3D100PercentStacked : stacked ? ChartType.Bar3DStacked : ChartType.Bar3DClustered
                        : percent ? ChartType.Column3D100PercentStacked : stacked ? ChartType.Column3DStacked
                        : grouping == "standard" ? ChartType.Column3D : ChartType.Column3DClustered;
                case "lineChart":
                    var markers = Val(Child(series, "marker"), "symbol") != "none" && Val(plot, "marker") != "0";
                    return percent ? markers ? ChartType.Line100PercentStackedWithDataMarkers : ChartType.Line100PercentStacked
                        : stacked ? markers ? ChartType.LineStackedWithDataMarkers : ChartType.LineStacked
                        : markers ? ChartType.LineWithDataMarkers : ChartType.Line;
                case "line3DChart":
                    return ChartType.Line3D;
                case "pieChart":
                    return ChartType.Pie;
                case "pie3DChart":
                    return ChartType.Pie3D;
                case "ofPieChart":
                    return Val(plot, "ofPieType") == "bar" ? ChartType.PieBar : ChartType.PiePie;
                case "doughnutChart":
                    return ChartType.Doughnut;
                case "areaChart":
                    return percent ? ChartType.Area100PercentStacked : stacked ? ChartType.AreaStacked : ChartType.Area;
                case "area3DChart":
                    return percent ? ChartType.Area3D100PercentStacked : stacked ? ChartType.Area3DStacked : ChartType.Area3D;
                case "scatterChart":
                    var style = Val(plot, "scatterStyle");
                    var noMarker = Val(Child(series, "marker"), "symbol") == "none";
                    return style == "smooth" || style == "smoothMarker"
                        ? noMarker ? ChartType.ScatterConnectedByCurvesWithoutDataMarker : ChartType.ScatterConnectedByCurvesWithDataMarker
                        : Child(series, "spPr")?.OuterXml.Contains("<a:noFill") == true && !noMarker ? ChartType.Scatter
                        : noMarker ? ChartType.ScatterConnectedByLinesWithoutDataMarker : ChartType.ScatterConnectedByLinesWithDataMarker;
                case "radarChart":
                    var radar = Val(plot, "radarStyle");
                    return radar == "filled" ? ChartType.RadarFilled : radar == "marker" ? ChartType.RadarWithDataMarkers : ChartType.Radar;
                case "bubbleChart":
                    return Val(plot, "bubble3D") == "1" ? ChartType.Bubble3D : ChartType.Bubble;
                case "stockChart":
                    return ChartType.StockHighLowClose;
                case "surfaceChart":
                    return ChartType.SurfaceContour;
                default:
                    return ChartType.Surface3D;
            }
        }

        private static OpenXmlElement Child(OpenXmlElement element, string localName)
        {
            return element?.ChildElements.FirstOrDefault(child => child.LocalName == localName);
        }

        /// <summary>
        /// The val attribute of a child element (or of the element's own child with that name).
        /// </summary>
        private static string Val(OpenXmlElement element, string childName)
        {
            return Child(element, childName)?.GetAttributes()
                .Where(attribute => attribute.LocalName == "val").Select(attribute => attribute.Value).DefaultIfEmpty("1").First();
        }
    }
}
