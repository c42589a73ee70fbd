// Stand-in for Office's Microsoft.Office.Interop.Word.PageSetup (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The page setup of a document (our code only passes it on).
    /// </summary>
    public class PageSetup
    {
    }
}
