// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.PpSlideLayout (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The layout of a slide.
    /// </summary>
    public enum PpSlideLayout
    {
        /// <summary>
        /// A custom layout.
        /// </summary>
        ppLayoutCustom = 32
    }
}
