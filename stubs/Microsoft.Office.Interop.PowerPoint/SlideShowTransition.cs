// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.SlideShowTransition (Office can't run here).
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// How a slide comes on in a slide show.
    /// </summary>
    public class SlideShowTransition
    {
        /// <summary>
        /// The transition effect.
        /// </summary>
        public PpEntryEffect EntryEffect { get; set; } = PpEntryEffect.ppEffectNone;

        /// <summary>
        /// Whether the slide is left out of the slide show.
        /// </summary>
        public MsoTriState Hidden { get; set; } = MsoTriState.msoFalse;
    }
}
