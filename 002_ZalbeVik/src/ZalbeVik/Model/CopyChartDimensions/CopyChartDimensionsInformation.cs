/*
 * A plain holder of chart measurements: the graph's overall height and width, the plot area's
 * outer and inner top, left, height and width, and a CanPaste flag, with no logic and defaults of
 * zero and false.
 */
namespace ZalbeVik.Model.CopyChartDimensions;

internal class CopyChartDimensionsInformation
{
    internal double GraphHeight { get; set; }
    internal double GraphWidth { get; set; }
    internal double PlotAreaTop { get; set; }
    internal double PlotAreaLeft { get; set; }
    internal double PlotAreaHeight { get; set; }
    internal double PlotAreaWidth { get; set; }
    internal double PlotAreaInsideHeight { get; set; }
    internal double PlotAreaInsideWidth { get; set; }
    internal double PlotAreaInsideTop { get; set; }
    internal double PlotAreaInsideLeft { get; set; }
    internal bool CanPaste { get; set; }
}
