// Stand-in for Office's Microsoft.Office.Interop.Word.ChartData (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The data of a chart (our code only passes it on).
    /// </summary>
    public class ChartData
    {
    }
}
