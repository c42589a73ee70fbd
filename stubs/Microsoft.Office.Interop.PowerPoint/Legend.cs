// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.Legend (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The legend of a chart.
    /// </summary>
    public class Legend
    {
    }
}
