/*
 * Exposes the chart shape's 3D bevel, aspect-ratio lock, alternative text and text-frame layout
 * settings as properties that read and write the underlying Office objects directly. Every setter
 * calls UndoService.SaveState before it assigns the new value, so the saved state holds the
 * setting as it was before the change; the getters record nothing.
 */
using Microsoft.Office.Core;
using SelveRel.Office;
using PuCommon.Model.Scientific.Geometry;

namespace SelveRel.Word
{
    public partial class WordChartShape : BaseWordShape, IOfficeShape, IRectangle
    {
        public float ThreeDBevelTopDepth
        {
            get => GetThreeDFormat().BevelTopDepth;
            set
            {
                // Saving comes first on purpose: if the two lines were swapped, the saved state
                // would hold the new depth instead of the old one.
                UndoService.SaveState();
                GetThreeDFormat().BevelTopDepth = value;
            }
        }

        public float ThreeDBevelTopInset
        {
            get => GetThreeDFormat().BevelTopInset;
            set
            {
                UndoService.SaveState();
                GetThreeDFormat().BevelTopInset = value;
            }
        }

        public MsoTriState LockAspectRatio
        {
            get => _shape.LockAspectRatio;
            set
            {
                UndoService.SaveState();
                _shape.LockAspectRatio = value;
            }
        }

        public MsoTriState WordWrap
        {
            // The cast gives callers the same MsoTriState type that LockAspectRatio uses.
            get => (MsoTriState)GetTextFrame2().WordWrap;
            set
            {
                UndoService.SaveState();
                GetTextFrame2().WordWrap = value;
            }
        }

        public MsoAutoSize AutoSize
        {
            get => GetTextFrame2().AutoSize;
            set
            {
                UndoService.SaveState();
                GetTextFrame2().AutoSize = value;
            }
        }

        public object TextFrameAutoSize
        {
            // Goes through GetTextFrame rather than the GetTextFrame2 object that the AutoSize
            // property above uses.
            get => GetTextFrame().AutoSize;
            set
            {
                UndoService.SaveState();
                // The boxed value is unboxed straight to int, so a boxed long or double throws
                // InvalidCastException instead of being converted.
                GetTextFrame().AutoSize = (int)value;
            }
        }

        public string AlternativeText
        {
            get => _shape.AlternativeText;
            set
            {
                UndoService.SaveState();
                _shape.AlternativeText = value;
            }
        }

        public MsoParagraphAlignment ParagraphFormatAlignment2
        {
            get => (MsoParagraphAlignment)GetTextRange2().ParagraphFormat.Alignment;
            set
            {
                UndoService.SaveState();
                // The enum is written as an int and cast back in the getter, so an int outside
                // MsoParagraphAlignment comes back as an unnamed enum value.
                GetTextRange2().ParagraphFormat.Alignment = (int)value;
            }
        }

        public MsoVerticalAnchor VerticalAnchor2
        {
            get => GetTextFrame2().VerticalAnchor;
            set
            {
                UndoService.SaveState();
                GetTextFrame2().VerticalAnchor = value;
            }
        }
    }
}
