// Stand-in for Office's Microsoft.Office.Interop.Word.ApplicationEvents4_EPostageInsertEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Handles Word's EPostageInsert event: electronic postage is inserted.
    /// </summary>
    public delegate void ApplicationEvents4_EPostageInsertEventHandler(Document Doc);
}
