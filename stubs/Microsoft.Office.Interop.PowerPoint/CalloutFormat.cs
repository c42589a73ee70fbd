// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.CalloutFormat (Office can't run here).
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The callout formatting of a line callout shape.
    /// </summary>
    public class CalloutFormat
    {
        /// <summary>
        /// The kind of the callout.
        /// </summary>
        public MsoCalloutType Type { get; set; }

        /// <summary>
        /// The gap between the callout line and the text box, in points.
        /// </summary>
        public float Gap { get; set; }

        /// <summary>
        /// The angle of the callout line.
        /// </summary>
        public MsoCalloutAngleType Angle { get; set; }

        /// <summary>
        /// Copies the callout formatting of <paramref name="source"/>.
        /// </summary>
        internal void CopyFrom(CalloutFormat source)
        {
            Type = source.Type;
            Gap = source.Gap;
            Angle = source.Angle;
        }
    }
}
