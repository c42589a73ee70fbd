// Stand-in for Office's Microsoft.Office.Interop.Word.ChartTitle (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The title of a chart (our code only passes it on).
    /// </summary>
    public class ChartTitle
    {
    }
}
