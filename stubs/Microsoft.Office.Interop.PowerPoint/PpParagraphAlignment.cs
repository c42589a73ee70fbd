// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.PpParagraphAlignment (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The alignment of a paragraph.
    /// </summary>
    public enum PpParagraphAlignment
    {
        /// <summary>
        /// Aligned left.
        /// </summary>
        ppAlignLeft = 1
    }
}
