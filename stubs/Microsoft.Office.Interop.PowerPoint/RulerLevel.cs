// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.RulerLevel (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The indents of one outline level of text.
    /// </summary>
    public class RulerLevel
    {
        /// <summary>
        /// The indent of the other lines, in points.
        /// </summary>
        public float LeftMargin { get; set; }
    }
}
