// Stand-in for Office's Microsoft.Office.Core.MsoConnectorType (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The kind of a connector.
    /// </summary>
    public enum MsoConnectorType
    {
        /// <summary>
        /// A straight line.
        /// </summary>
        msoConnectorStraight = 1,

        /// <summary>
        /// A curve.
        /// </summary>
        msoConnectorCurve = 3
    }
}
