// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.PageSetup (Office can't run here).
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The slide size and orientation of a presentation (a new presentation is 16:9 widescreen, 960 by 540 points).
    /// </summary>
    public class PageSetup
    {
        /// <summary>
        /// The width of the slides, in points.
        /// </summary>
        public float SlideWidth { get; set; } = 960;

        /// <summary>
        /// The height of the slides, in points.
        /// </summary>
        public float SlideHeight { get; set; } = 540;

        /// <summary>
        /// The orientation of the slides.
        /// </summary>
        public MsoOrientation SlideOrientation { get; set; }

        /// <summary>
        /// The size kind of the slides.
        /// </summary>
        public PpSlideSizeType SlideSize { get; set; } = PpSlideSizeType.ppSlideSizeCustom;
    }
}
