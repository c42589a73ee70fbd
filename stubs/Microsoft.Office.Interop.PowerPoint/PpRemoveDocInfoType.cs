// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.PpRemoveDocInfoType (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The kind of document information to remove.
    /// </summary>
    public enum PpRemoveDocInfoType
    {
        /// <summary>
        /// The comments.
        /// </summary>
        ppRDIComments = 1,

        /// <summary>
        /// All document information.
        /// </summary>
        ppRDIAll = 99
    }
}
