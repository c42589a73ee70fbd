// Stand-in for Office's Microsoft.Office.Interop.Word.InlineShapes (Office can't run here).
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// A set of inline shapes: the selected ones, or those of a document (to which charts can be added).
    /// </summary>
    public class InlineShapes : IEnumerable<InlineShape>
    {
        private readonly List<InlineShape> _shapes;
        private readonly Document _document;

        internal InlineShapes(IEnumerable<InlineShape> shapes, Document document = null)
        {
            _shapes = shapes.ToList();
            _document = document;
        }

        /// <summary>
        /// The number of shapes.
        /// </summary>
        public int Count => _shapes.Count;

        /// <summary>
        /// The shape at a 1-based index.
        /// </summary>
        public InlineShape this[int Index] => _shapes[Index - 1];

        /// <summary>
        /// Adds a chart of the given XlChartType (missing: clustered columns), with no series, to the text of the
        /// document, at Word's default chart size (6 x 3.5 inches), and returns it. The style and range are not used
        /// (the stand-in lays out no text).
        /// </summary>
        public InlineShape AddChart2(int Style = -1, object Type = null, object Range = null, object NewLayout = null)
        {
            var document = _document ?? throw new System.Runtime.InteropServices.COMException("Charts are added to the inline shapes of a document.");
            var chart = new ChartClass { ChartType = Type is XlChartType type ? type : XlChartType.xlColumnClustered };
            var shape = new InlineShape(document.Shapes.NextId(), document) { Width = 432, Height = 252, Chart = chart };
            document.AddInlineShape(shape);
            _shapes.Add(shape);
            return shape;
        }

        /// <summary>
        /// Enumerates the shapes.
        /// </summary>
        public IEnumerator<InlineShape> GetEnumerator()
        {
            return _shapes.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
