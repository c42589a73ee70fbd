// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.ChartData (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The data of a chart.
    /// </summary>
    public class ChartData
    {
    }
}
