// Stand-in for Office's Microsoft.Office.Core.SeriesCollection (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The series of an Office chart, as a selection can be.
    /// </summary>
    public class SeriesCollection
    {
    }
}
