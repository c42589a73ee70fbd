// Stand-in for Office's Microsoft.Office.Core.MsoGradientStyle (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The direction of a gradient fill.
    /// </summary>
    public enum MsoGradientStyle
    {
        /// <summary>
        /// From a corner.
        /// </summary>
        msoGradientFromCorner = 5,

        /// <summary>
        /// From the title.
        /// </summary>
        msoGradientFromTitle = 6,

        /// <summary>
        /// From the center.
        /// </summary>
        msoGradientFromCenter = 7
    }
}
