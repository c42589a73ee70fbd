// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.PpDirection (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The direction of text.
    /// </summary>
    public enum PpDirection
    {
        /// <summary>
        /// Left to right.
        /// </summary>
        ppDirectionLeftToRight = 1
    }
}
