// Stand-in for Office's Microsoft.Office.Interop.Word.ApplicationEvents4_DocumentSyncEventHandler (Office can't run here).
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Handles Word's DocumentSync event: a document on a server synchronizes with its local copy.
    /// </summary>
    public delegate void ApplicationEvents4_DocumentSyncEventHandler(Document Doc, MsoSyncEventType SyncEventType);
}
