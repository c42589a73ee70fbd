/*
 * Wraps a Word interop shape held in _shape and exposes its alternative-text keys, grouping, fill,
 * line, text, connector and margin operations. Queries delegate to static WordShapeExtension
 * helpers, while UnGroup, FillSolid, both connector calls and RemoveMargins first call
 * UndoService.SaveState and then change the interop shape. The private getters read the text
 * frame, text range, TextFrame2 and line format from the shape once and keep them in fields for
 * later calls.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using PuCommon.Model.Scientific.Geometry;
using SelveRel.Word.Extensions;
using SelveRel.Office;

namespace SelveRel.Word
{
    public partial class WordChartShape : BaseWordShape, IOfficeShape, IRectangle
    {
        public bool HasAlternativeTextKey(string key)
        {
            return WordShapeExtension.HasAlternativeTextKey(_shape, key);
        }

        public void SetAlternativeTextKeyValue(string key, string value)
        {
            WordShapeExtension.SetAlternativeTextKeyValue(_shape, key, value);
        }

        public string GetAlternativeTextValue(string key)
        {
            return WordShapeExtension.GetAlternativeTextValue(_shape, key);
        }

        public void ZOrder(MsoZOrderCmd msoZOrderCmd)
        {
            _shape.ZOrder(msoZOrderCmd);
        }

        public bool IsGroup()
        {
            return WordShapeExtension.IsGroup(_shape);
        }

        public dynamic UnGroup()
        {
            // The undo state is saved before ungrouping so the group can be restored; the dynamic
            // result is whatever the interop Ungroup returns.
            UndoService.SaveState();

            return _shape.Ungroup();
        }

        public bool HasFill()
        {
            return WordShapeExtension.HasFill(_shape);
        }

        public bool HasLine()
        {
            return WordShapeExtension.HasLine(_shape);
        }

        public bool HasText()
        {
            return WordShapeExtension.HasText(_shape);
        }

        public void FillSolid()
        {
            UndoService.SaveState();

            GetFillFormat().Solid();
        }

        public void ConnectorFormatBeginConnect(IOfficeShape connectedShape, int connectionSite)
        {
            UndoService.SaveState();

            // The cast needs connectedShape.Shape to hold a Word interop Shape, or it throws
            // InvalidCastException; connectionSite is passed through unchanged.
            _shape.ConnectorFormat.BeginConnect((Microsoft.Office.Interop.Word.Shape)connectedShape.Shape, connectionSite);
        }

        public void ConnectorFormatEndConnect(IOfficeShape connectedShape, int connectionSite)
        {
            UndoService.SaveState();

            _shape.ConnectorFormat.EndConnect((Microsoft.Office.Interop.Word.Shape)connectedShape.Shape, connectionSite);
        }

        /// <summary>
        /// The interface member returns void, so the value returned by the class's own
        /// RemoveShapeEffects is dropped here.
        /// </summary>
        void IOfficeShape.RemoveShapeEffects()
        {
            RemoveShapeEffects();
        }

        public void RemoveMargins()
        {
            UndoService.SaveState();

            WordShapeExtension.RemoveMarginsDynamic(_shape);
        }

        /// <summary>
        ///     Returns whether we lock aspect ratio
        /// </summary>
        public bool IsLocked()
        {
            // Both msoTrue (-1) and msoCTrue (1) count as locked; msoFalse, msoTriStateMixed and
            // msoTriStateToggle give false.
            return LockAspectRatio == MsoTriState.msoTrue || LockAspectRatio == MsoTriState.msoCTrue;
        }

        public void OneColorGradient(MsoGradientStyle gradientStyle, int variant, int degree)
        {
            GetFillFormat().OneColorGradient(gradientStyle, variant, degree);
        }

        #region Private Methods

        private dynamic GetTextFrame()
        {
            // On the first call this reads _shape.TextFrame and stores it, and later calls reuse
            // the stored object; if the property returned null it would be read again next time.
            return _textFrame ?? (_textFrame = _shape.TextFrame);
        }

        private dynamic GetTextRange()
        {
            // This goes through GetTextFrame, so the first call caches both the frame and its
            // range.
            return _textRange ?? (_textRange = GetTextFrame().TextRange);
        }

        private dynamic GetTextFrame2()
        {
            return _textFrame2 ?? (_textFrame2 = _shape.TextFrame2);
        }

        private dynamic GetLineFormat()
        {
            return _lineFormat ?? (_lineFormat = _shape.Line);
        }

        #endregion
    }
}
