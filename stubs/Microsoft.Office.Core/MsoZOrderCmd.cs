// Stand-in for Office's Microsoft.Office.Core.MsoZOrderCmd (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// Where a shape moves in the z-order.
    /// </summary>
    public enum MsoZOrderCmd
    {
        /// <summary>
        /// To the front.
        /// </summary>
        msoBringToFront = 0,

        /// <summary>
        /// One step backward.
        /// </summary>
        msoSendBackward = 3,

        /// <summary>
        /// To the back.
        /// </summary>
        msoSendToBack = 1,

        /// <summary>
        /// One step forward.
        /// </summary>
        msoBringForward = 2
    }
}
