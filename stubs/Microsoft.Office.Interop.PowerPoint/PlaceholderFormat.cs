// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.PlaceholderFormat (Office can't run here).
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// What a placeholder shape is for.
    /// </summary>
    public class PlaceholderFormat
    {
        /// <summary>
        /// Initializes the format of a placeholder of the given kind.
        /// </summary>
        internal PlaceholderFormat(PpPlaceholderType type)
        {
            Type = type;
        }

        /// <summary>
        /// The kind of the placeholder.
        /// </summary>
        public PpPlaceholderType Type { get; }

        /// <summary>
        /// The kind of shape the placeholder holds (an empty placeholder holds an autoshape).
        /// </summary>
        public MsoShapeType ContainedType { get; internal set; } = MsoShapeType.msoAutoShape;
    }
}
