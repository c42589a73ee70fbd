// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.PpShapeFormat (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The image format a shape is exported as.
    /// </summary>
    public enum PpShapeFormat
    {
        /// <summary>
        /// PNG.
        /// </summary>
        ppShapeFormatPNG = 2
    }
}
