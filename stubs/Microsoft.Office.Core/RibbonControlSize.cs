// Stand-in for Office's Microsoft.Office.Core.RibbonControlSize (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The size of a ribbon control.
    /// </summary>
    public enum RibbonControlSize
    {
        /// <summary>
        /// Regular size.
        /// </summary>
        RibbonControlSizeRegular = 0,

        /// <summary>
        /// Large size.
        /// </summary>
        RibbonControlSizeLarge = 1
    }
}
