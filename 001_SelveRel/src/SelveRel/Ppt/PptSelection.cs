using Microsoft.Office.Interop.PowerPoint;
using SelveRel.Office;

namespace SelveRel.Ppt
{
    /// <summary>
    /// Fa&#231;ade around the PowerPoint Selection class.
    /// Provides a mechanism to work with the current selection.
    /// </summary>
    public class PptSelection
    {
        private readonly SelveRel.Office.IOfficeColorManager _colorManager;
        /// <summary>
        /// May be null. Only GetLastSlideIndex checks for that.
        /// </summary>
        private readonly Microsoft.Office.Interop.PowerPoint.Selection _selection;
        private readonly SelveRel.Office.IOfficeUndoService _undoService;

        public PptSelection(Microsoft.Office.Interop.PowerPoint.Selection selection,
            SelveRel.Office.IOfficeUndoService undoService,
            SelveRel.Office.IOfficeColorManager colorManager)
        {
            _selection = selection;
            _undoService = undoService;
            _colorManager = colorManager;
        }

        /// <summary>
        /// Gets the ShapeRange object.
        /// The Shape Range for the current selected shape.
        /// </summary>
        public PptShapeRange ShapeRange
        {
            // Builds a new wrapper around the current ShapeRange on every access.
            get { return new PptShapeRange(_selection.ShapeRange, _undoService, _colorManager); }
        }

        public Microsoft.Office.Interop.PowerPoint.SlideRange SlideRange
        {
            get { return _selection.SlideRange; }
        }

        public Microsoft.Office.Interop.PowerPoint.TextRange TextRange
        {
            get { return _selection.TextRange; }
        }

        public PptTextRange TextRange2
        {
            // Builds a new wrapper around the current TextRange on every access.
            get { return new PptTextRange(_selection.TextRange, _undoService, _colorManager); }
        }

        public PpSelectionType Type
        {
            get { return _selection.Type; }
        }

        public void Delete()
        {
            _selection.Delete();
        }

        public void Unselect()
        {
            _selection.Unselect();
        }

        /// <summary>
        /// Gets the index of the last selected slide.
        /// </summary>
        ///
        /// <param name="activeSlideIndex">The fallback slide index.</param>
        ///
        /// <returns>
        /// The slide index to restore.
        /// </returns>
        ///
        /// <remarks>
        /// Multi-slide selections resolve to the last selected slide.
        /// Non-slide selections leave the active slide index unchanged.
        /// </remarks>
        public int GetLastSlideIndex(int activeSlideIndex)
        {
            // Any exception while inspecting the selection falls back to activeSlideIndex.
            try
            {
                var selection = _selection;
                if (selection == null
                    || selection.Type != PpSelectionType.ppSelectionSlides
                    || _selection.SlideRange.Count == 0)
                {
                    return activeSlideIndex;
                }
            }
            catch
            {
                return activeSlideIndex;
            }

            // Strip down to last selected slide index
            return _selection.SlideRange[_selection.SlideRange.Count].SlideIndex;
        }
    }
}
