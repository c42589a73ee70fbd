// Stand-in for Office's Microsoft.Office.Interop.Word.ProtectedViewWindow (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// A Word window in protected view (our code only names it in event handlers).
    /// </summary>
    public class ProtectedViewWindow
    {
    }
}
