// Stand-in for Office's Microsoft.Office.Interop.Word.InlineShape (Office can't run here).
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// A shape in the text of a document (a picture or a chart that flows with the text).
    /// </summary>
    public class InlineShape
    {
        private readonly Document _document;

        internal InlineShape(int anchorId, Document document = null)
        {
            AnchorID = anchorId;
            _document = document;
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

        /// <summary>
        /// Selects the shape in its document's window, in place of what was selected.
        /// </summary>
        public void Select()
        {
            var document = _document ?? throw new System.Runtime.InteropServices.COMException("The shape is not in a document.");
            document.Windows[1].Selection.SelectInlineShape(this);
        }
    }
}
