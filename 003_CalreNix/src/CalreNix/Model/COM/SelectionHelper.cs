/*
 * Reads the active Word window's selection and returns a single selected floating shape, inline
 * shape, group shape or chart. When the selection doesn't match, the out value is null and the
 * method returns false. The group-shape and chart lookups reuse TryGetShape and TryGetInlineShape.
 * The application is read through the provider on every access.
 */
using System.Linq;
using Microsoft.Office.Interop.Word;
using SelveRel.Word;
using SelveRel.Word.Extensions;
using Shape = Microsoft.Office.Interop.Word.Shape;

namespace CalreNix.Model.COM
{
    class SelectionHelper : ISelectionHelper
    {
        IWordApplicationProvider _wordApplicationProvider;
        private IWordApplication WordApplication => _wordApplicationProvider.Application_Word;

        public SelectionHelper(IWordApplicationProvider wordApplicationProvider)
        {
            _wordApplicationProvider = wordApplicationProvider;
        }
        
        public bool TryGetShape(out Shape shape)
        {
            // The selection must be of shape type and hold exactly one shape, so selecting two
            // shapes gives false.
            if (WordApplication.ActiveWindow.Selection.Type == WdSelectionType.wdSelectionShape && WordApplication.ActiveWindow.Selection.ShapeRange.Count == 1)
            {
                shape = WordApplication.ActiveWindow.Selection.ShapeRange.Cast<Shape>().First();
                return true;
            }
            
            shape = null;
            return false;
        }

        public bool TryGetInlineShape(out InlineShape shape)
        {
            if (WordApplication.ActiveWindow.Selection.Type == WdSelectionType.wdSelectionInlineShape && WordApplication.ActiveWindow.Selection.InlineShapes.Count == 1)
            {
                shape = WordApplication.ActiveWindow.Selection.InlineShapes.Cast<InlineShape>().First();
                return true;
            }

            shape = null;
            return false;
        }

        public bool TryGetOneGroupShape(out Shape shape)
        {
            if (TryGetShape(out shape) && shape.IsGroup())
            {
                return true;
            }

            // Reset, since TryGetShape may have set a shape that is not a group.
            shape = null;
            return false;
        }

        public bool TryGetChart(out Microsoft.Office.Interop.Word.Chart chart)
        {
            if (TryGetShape(out var shape))
            {
                // HasChart is a tri-state value, so it is compared with msoTrue, not read as a
                // bool.
                if (shape.HasChart == Microsoft.Office.Core.MsoTriState.msoTrue)
                {
                    chart = shape.Chart;
                    return true;
                }
            }

            // Reached when no single floating shape with a chart is selected; a chart placed
            // inline is then checked.
            if (TryGetInlineShape(out var inlineShape))
            {
                if (inlineShape.HasChart == Microsoft.Office.Core.MsoTriState.msoTrue)
                {
                    chart = inlineShape.Chart;
                    return true;
                }
            }
            
            chart = null;
            return false;
        }
    }
}
