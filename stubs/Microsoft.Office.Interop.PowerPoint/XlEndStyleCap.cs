// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.XlEndStyleCap (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The end style of error bars.
    /// </summary>
    public enum XlEndStyleCap
    {
        /// <summary>
        /// With caps.
        /// </summary>
        xlCap = 1,

        /// <summary>
        /// Without caps.
        /// </summary>
        xlNoCap = 2
    }
}
