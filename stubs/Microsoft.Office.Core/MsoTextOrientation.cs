// Stand-in for Office's Microsoft.Office.Core.MsoTextOrientation (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The orientation of text in a shape.
    /// </summary>
    public enum MsoTextOrientation
    {
        /// <summary>
        /// Horizontal.
        /// </summary>
        msoTextOrientationHorizontal = 1
    }
}
