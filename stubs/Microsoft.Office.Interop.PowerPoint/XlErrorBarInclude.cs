// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.XlErrorBarInclude (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// Which error bar parts are shown.
    /// </summary>
    public enum XlErrorBarInclude
    {
        /// <summary>
        /// Both plus and minus.
        /// </summary>
        xlErrorBarIncludeBoth = 1,

        /// <summary>
        /// Only plus.
        /// </summary>
        xlErrorBarIncludePlusValues = 2,

        /// <summary>
        /// Only minus.
        /// </summary>
        xlErrorBarIncludeMinusValues = 3,

        /// <summary>
        /// None.
        /// </summary>
        xlErrorBarIncludeNone = -4142
    }
}
