// Stand-in for Office's Microsoft.Office.Interop.Word.ApplicationEvents4_DocumentBeforePrintEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Handles Word's DocumentBeforePrint event: a document is about to be printed.
    /// </summary>
    public delegate void ApplicationEvents4_DocumentBeforePrintEventHandler(Document Doc, ref bool Cancel);
}
