// Stand-in for Office's Microsoft.Office.Interop.Word.ApplicationEvents4_DocumentBeforeSaveEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Handles Word's DocumentBeforeSave event: a document is about to be saved.
    /// </summary>
    public delegate void ApplicationEvents4_DocumentBeforeSaveEventHandler(Document Doc, ref bool SaveAsUI, ref bool Cancel);
}
