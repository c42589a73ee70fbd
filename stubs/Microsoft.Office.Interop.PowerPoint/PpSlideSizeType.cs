// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.PpSlideSizeType (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The size of the slides.
    /// </summary>
    public enum PpSlideSizeType
    {
        /// <summary>
        /// A custom size.
        /// </summary>
        ppSlideSizeCustom = 7
    }
}
