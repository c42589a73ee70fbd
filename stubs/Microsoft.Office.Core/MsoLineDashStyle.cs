// Stand-in for Office's Microsoft.Office.Core.MsoLineDashStyle (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The dash style of a line.
    /// </summary>
    public enum MsoLineDashStyle
    {
        /// <summary>
        /// A solid line.
        /// </summary>
        msoLineSolid = 1,

        /// <summary>
        /// Dashes.
        /// </summary>
        msoLineDash = 4
    }
}
