// Stand-in for Office's Microsoft.Office.Interop.Word.XMLNode (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// An XML element of a document (our code only names it in event handlers).
    /// </summary>
    public class XMLNode
    {
    }
}
