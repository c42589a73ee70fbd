// Stand-in for Office's Microsoft.Office.Core.MsoHorizontalAnchor (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The horizontal anchor of text in a text frame.
    /// </summary>
    public enum MsoHorizontalAnchor
    {
        /// <summary>
        /// No horizontal anchoring.
        /// </summary>
        msoAnchorNone = 1,

        /// <summary>
        /// Anchored at the center.
        /// </summary>
        msoAnchorCenter = 2
    }
}
