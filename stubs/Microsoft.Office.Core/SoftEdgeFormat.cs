// Stand-in for Office's Microsoft.Office.Core.SoftEdgeFormat (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The soft edge of a shape.
    /// </summary>
    public class SoftEdgeFormat
    {
        /// <summary>
        /// The kind of soft edge.
        /// </summary>
        public MsoSoftEdgeType Type { get; set; } = MsoSoftEdgeType.msoSoftEdgeTypeNone;
    }
}
