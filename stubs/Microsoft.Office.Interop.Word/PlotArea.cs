// Stand-in for Office's Microsoft.Office.Interop.Word.PlotArea (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The plot area of a chart: its outer and inner bounds, in points; it works as PowerPoint's does.
    /// </summary>
    public class PlotArea : PowerPoint.PlotArea
    {
    }
}
