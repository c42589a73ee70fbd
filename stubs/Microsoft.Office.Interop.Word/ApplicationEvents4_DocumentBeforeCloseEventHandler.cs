// Stand-in for Office's Microsoft.Office.Interop.Word.ApplicationEvents4_DocumentBeforeCloseEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Handles Word's DocumentBeforeClose event: a document is about to close; setting Cancel keeps it open.
    /// </summary>
    public delegate void ApplicationEvents4_DocumentBeforeCloseEventHandler(Document Doc, ref bool Cancel);
}
