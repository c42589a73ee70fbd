// Stand-in for Office's Microsoft.Office.Core.MsoVerticalAnchor (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The vertical anchor of text in a text frame.
    /// </summary>
    public enum MsoVerticalAnchor
    {
        /// <summary>
        /// Text anchored at the top.
        /// </summary>
        msoAnchorTop = 1,

        /// <summary>
        /// Anchored at the middle.
        /// </summary>
        msoAnchorMiddle = 3
    }
}
