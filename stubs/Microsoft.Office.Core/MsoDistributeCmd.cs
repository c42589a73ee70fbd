// Stand-in for Office's Microsoft.Office.Core.MsoDistributeCmd (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// How shapes are distributed.
    /// </summary>
    public enum MsoDistributeCmd
    {
        /// <summary>
        /// Distributed horizontally.
        /// </summary>
        msoDistributeHorizontally = 0
    }
}
