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
        msoSendBackward = 3
    }
}
