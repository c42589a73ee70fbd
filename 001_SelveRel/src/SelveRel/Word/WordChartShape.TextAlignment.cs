using System;
using System.ComponentModel;
using Microsoft.Office.Core;
using PuCommon.Model.Scientific.Geometry;
using SelveRel.Office;

namespace SelveRel.Word
{
    public partial class WordChartShape : BaseWordShape, IOfficeShape, IRectangle
    {
        /// <summary>
        /// Aligns the shape's text horizontally.
        /// </summary>
        /// <param name="horizontalAlignment">The alignment to set.</param>
        public void SetHorizontalAlignment(HorizontalAlignment horizontalAlignment)
        {
            // Only Center and Left are mapped. Every other value throws
            // InvalidEnumArgumentException before any undo state is saved, so a rejected call
            // leaves no undo step.
            switch (horizontalAlignment)
            {
                case HorizontalAlignment.Center:
                    UndoService.SaveState();
                    GetTextRange2().ParagraphFormat.Alignment = MsoParagraphAlignment.msoAlignCenter;
                    break;
                case HorizontalAlignment.Left:
                    UndoService.SaveState();
                    GetTextRange2().ParagraphFormat.Alignment = MsoParagraphAlignment.msoAlignLeft;
                    break;
                default:
                    throw new InvalidEnumArgumentException();
            }
        }

        /// <summary>
        /// Anchors the shape's text vertically.
        /// </summary>
        /// <param name="verticalAlignment">The alignment to set.</param>
        public void SetVerticalAlignment(VerticalAlignment verticalAlignment)
        {
            // Only Top is mapped. Any other anchor throws InvalidEnumArgumentException without
            // saving undo state or touching the text frame.
            switch (verticalAlignment)
            {
                case VerticalAlignment.Top:
                    UndoService.SaveState();
                    GetTextFrame2().VerticalAnchor = MsoVerticalAnchor.msoAnchorTop;
                    break;
                default:
                    throw new InvalidEnumArgumentException();
            }
        }

        /// <summary>
        /// Word text frames have no vertical overflow setting (text that does not fit is cut off).
        /// </summary>
        /// <param name="overflow">The overflow that was asked for.</param>
        /// <exception cref="NotSupportedException">Always: Word can't let text overflow its shape.</exception>
        public void SetVerticalOverflow(VerticalOverflow overflow)
        {
            throw new NotSupportedException("Word text frames have no vertical overflow setting.");
        }
    }
}
