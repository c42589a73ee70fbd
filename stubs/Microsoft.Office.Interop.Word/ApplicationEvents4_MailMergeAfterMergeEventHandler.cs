// Stand-in for Office's Microsoft.Office.Interop.Word.ApplicationEvents4_MailMergeAfterMergeEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Handles Word's MailMergeAfterMerge event: a mail merge finished.
    /// </summary>
    public delegate void ApplicationEvents4_MailMergeAfterMergeEventHandler(Document Doc, Document DocResult);
}
