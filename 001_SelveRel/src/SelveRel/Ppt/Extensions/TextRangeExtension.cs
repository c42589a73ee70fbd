/*
 * Text range helpers: one checks for an RGB highlight, the other climbs the COM Parent chain to
 * the enclosing Shape and wraps it as a PptShape.
 */
using Microsoft.Office.Core;
using System;
using Microsoft.Office.Interop.PowerPoint;

namespace SelveRel.Ppt.Extensions
{

    public static class TextRangeExtension
    {
        public static bool HasHighlight(this TextRange2 textRange)
        {
            // Any other highlight color type reads as false.
            return textRange.Font.Highlight.Type == MsoColorType.msoColorTypeRGB;
        }

        public static bool TryGetParentShape(this TextRange textRange,
            Office.IOfficeUndoService undoService, 
            Office.IOfficeColorManager colorManager, out PptShape pptShape)
        {
            // The dynamic type lets each level's Parent be read whatever COM type it is, such as
            // TextRange to TextFrame to Shape.
            dynamic parent = textRange.Parent;
            while (!(parent is Shape))
            {
                // Reaching null means no Shape encloses the text, so the method reports failure.
                if (parent == null)
                {
                    pptShape = null;
                    return false;
                }

                parent = parent.Parent;
            }

            pptShape = new PptShape(parent,undoService, colorManager);
            return true;
        }
    }
}
