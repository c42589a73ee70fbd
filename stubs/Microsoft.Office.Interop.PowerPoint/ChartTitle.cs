// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.ChartTitle (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The title of a chart.
    /// </summary>
    public class ChartTitle
    {
    }
}
