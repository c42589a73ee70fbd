// Stand-in for Office's Microsoft.Office.Interop.Word.ApplicationEvents4_DocumentChangeEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Handles Word's DocumentChange event: the active document changed.
    /// </summary>
    public delegate void ApplicationEvents4_DocumentChangeEventHandler();
}
