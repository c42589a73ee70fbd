// Stand-in for Office's Microsoft.Office.Core.MsoSyncEventType (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The status of a document synchronization (our code names no member: values pass through as Office gives them).
    /// </summary>
    public enum MsoSyncEventType
    {
    }
}
