// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.PpExportMode (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// How the export size of a shape is given.
    /// </summary>
    public enum PpExportMode
    {
        /// <summary>
        /// The size is the size of the whole slide.
        /// </summary>
        ppRelativeToSlide = 1
    }
}
