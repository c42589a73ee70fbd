// Stand-in for Office's Microsoft.Office.Interop.Word.ApplicationEvents4_MailMergeAfterRecordMergeEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Handles Word's MailMergeAfterRecordMerge event: one record was merged.
    /// </summary>
    public delegate void ApplicationEvents4_MailMergeAfterRecordMergeEventHandler(Document Doc);
}
