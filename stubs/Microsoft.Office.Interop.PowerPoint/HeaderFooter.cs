// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.HeaderFooter (Office can't run here).
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// A header, footer, date or slide number of a slide.
    /// </summary>
    public class HeaderFooter
    {
        /// <summary>
        /// Whether it is shown.
        /// </summary>
        public MsoTriState Visible { get; set; } = MsoTriState.msoFalse;
    }
}
