// Stand-in for Office's Microsoft.Office.Interop.Word.InlineShape (Office can't run here).
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// A shape in the text of a document (a picture or a chart that flows with the text).
    /// </summary>
    public class InlineShape
    {
        internal InlineShape(int anchorId)
        {
            AnchorID = anchorId;
        }

        /// <summary>
        /// The id of the shape in its document (numbered with the floating shapes).
        /// </summary>
        public int AnchorID { get; }

        /// <summary>
        /// The width in points.
        /// </summary>
        public float Width { get; set; }

        /// <summary>
        /// The height in points.
        /// </summary>
        public float Height { get; set; }

        /// <summary>
        /// The chart the shape shows (null unless it is a chart).
        /// </summary>
        public Chart Chart { get; set; }

        /// <summary>
        /// Whether the shape holds a chart.
        /// </summary>
        public MsoTriState HasChart => Chart != null ? MsoTriState.msoTrue : MsoTriState.msoFalse;
    }
}
