// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.PpColorSchemeIndex (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// A color of a slide's color scheme.
    /// </summary>
    public enum PpColorSchemeIndex
    {
        /// <summary>
        /// Not a scheme color.
        /// </summary>
        ppNotSchemeColor = 0
    }
}
