// Stand-in for Office's Microsoft.Office.Core.DocumentProperties (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The document properties (title, author, ...) of a document.
    /// </summary>
    public class DocumentProperties
    {
    }
}
