// Stand-in for Office's Microsoft.Office.Core.MsoArrowheadStyle (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The style of an arrowhead at the end of a line.
    /// </summary>
    public enum MsoArrowheadStyle
    {
        /// <summary>
        /// No arrowhead.
        /// </summary>
        msoArrowheadNone = 1
    }
}
