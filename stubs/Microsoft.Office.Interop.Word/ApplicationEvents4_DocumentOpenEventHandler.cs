// Stand-in for Office's Microsoft.Office.Interop.Word.ApplicationEvents4_DocumentOpenEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Handles Word's DocumentOpen event: a document was opened.
    /// </summary>
    public delegate void ApplicationEvents4_DocumentOpenEventHandler(Document Doc);
}
