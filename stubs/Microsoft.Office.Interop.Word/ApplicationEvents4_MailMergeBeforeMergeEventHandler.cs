// Stand-in for Office's Microsoft.Office.Interop.Word.ApplicationEvents4_MailMergeBeforeMergeEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Handles Word's MailMergeBeforeMerge event: a mail merge is about to start.
    /// </summary>
    public delegate void ApplicationEvents4_MailMergeBeforeMergeEventHandler(Document Doc, int StartRecord, int EndRecord, ref bool Cancel);
}
