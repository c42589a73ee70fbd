// Stand-in for Office's Microsoft.Office.Interop.Word.Selection (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The selection in a Word window (our code only passes it on).
    /// </summary>
    public class Selection
    {
    }
}
