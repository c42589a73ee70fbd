// Stand-in for Office's Microsoft.Office.Interop.Word.Variables (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The variables of a document (our code only passes them on).
    /// </summary>
    public class Variables
    {
    }
}
