// Stand-in for Office's Microsoft.Office.Interop.Word.Legend (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The legend of a chart (our code only passes it on).
    /// </summary>
    public class Legend
    {
    }
}
