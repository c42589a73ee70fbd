// Stand-in for Office's Microsoft.Office.Core.MsoSoftEdgeType (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The soft edge of a shape.
    /// </summary>
    public enum MsoSoftEdgeType
    {
        /// <summary>
        /// No soft edge.
        /// </summary>
        msoSoftEdgeTypeNone = 0
    }
}
