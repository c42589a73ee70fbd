/*
 * Wraps a table cell's shape and exposes its fill and text through both the older TextRange model
 * and the newer TextRange2 model. The fill format, both text frames and both text ranges are
 * fetched from the shape lazily on first use and then reused for the life of this wrapper. Setters
 * call SaveState on the undo service before writing. Text access is returned either raw or wrapped
 * in PptTextRange or PptTextRange2 objects that receive the same undo service.
 */
namespace SelveRel.Ppt
{
    using Microsoft.Office.Core;
    using Microsoft.Office.Interop.PowerPoint;
    using Office;
    using Extensions;
    using PuCommon.Model.Coloring;
    using FillFormat = Microsoft.Office.Interop.PowerPoint.FillFormat;
    using TextFrame2 = Microsoft.Office.Interop.PowerPoint.TextFrame2;

    public class PptCellShape : IMinimalShape
    {
        private readonly IOfficeColorManager _colorManager;
        private readonly IOfficeUndoService _officeUndoService;
        private readonly Shape _shape;
        /// <summary>
        /// Lazy caches: each stays null until its getter below first reads it from the shape, after
        /// which the stored object is reused.
        /// </summary>
        private FillFormat _fillFormat;
        private TextFrame _textFrame;
        private TextFrame2 _textFrame2;
        private TextRange _textRange;
        private TextRange2 _textRange2;

        public PptCellShape(Shape shape, IOfficeUndoService officeUndoService, IOfficeColorManager colorManager)
        {
            _shape = shape;
            _officeUndoService = officeUndoService;
            _colorManager = colorManager;
        }

        /// <summary>
        /// Passing -1 for both arguments selects every run, so this counts all runs in the cell's
        /// text.
        /// </summary>
        public int Runs2Count => GetTextRange2().get_Runs(-1, -1).Count;

        /// <summary>
        /// Builds a new wrapper on each access, but always over the same cached text range.
        /// </summary>
        public PptTextRange TextRange => new PptTextRange(GetTextRange(), _officeUndoService, _colorManager);

        public bool HasText()
        {
            return _shape.HasText();
        }
        public bool HasFill()
        {
            return _shape.HasFill();
        }

        public bool CanGetFillForeColorRgb()
        {
            return GetFillFormat().ForeColor.CanGetRgb();
        }

        public MsoTriState FillVisible
        {
            get => GetFillFormat().Visible;
            set
            {
                _officeUndoService.SaveState();
                GetFillFormat().Visible = value;
            }
        }
        public PuColor FillForeColor
        {
            // All three reads reuse the one cached fill format rather than querying the shape
            // three times.
            get => PuColor.CreateFromWin32(GetFillFormat().ForeColor.RGB, GetFillFormat().ForeColor.Brightness, GetFillFormat().ForeColor.TintAndShade);
            set
            {
                _officeUndoService.SaveState();
                GetFillFormat().ForeColor.SetColor(value, _colorManager);
            }
        }

        /// <summary>
        /// With the default -1 arguments, all runs are returned.
        /// </summary>
        public TextRange Runs(int startIndex = -1, int endIndex = -1)
        {
            return GetTextRange().Runs(startIndex, endIndex);
        }
        public TextRange2 Runs2(int startIndex = -1, int endIndex = -1)
        {
            return GetTextRange2().get_Runs(startIndex, endIndex);
        }
        public PptTextRange2 GetTextRange2Runs(int startIndex = -1, int endIndex = -1)
        {
            // Unlike TextRange, this wrapper is given the undo service but no color manager.
            return new PptTextRange2(GetTextRange2().get_Runs(startIndex, endIndex), _officeUndoService);
        }

        private TextFrame GetTextFrame()
        {
            return _textFrame ?? (_textFrame = _shape.TextFrame);
        }
        private TextFrame2 GetTextFrame2()
        {
            return _textFrame2 ?? (_textFrame2 = _shape.TextFrame2);
        }
        private FillFormat GetFillFormat()
        {
            return _fillFormat ?? (_fillFormat = _shape.Fill);
        }
        private TextRange GetTextRange()
        {
            // Built on the cached text frame, so after the first call neither the frame nor the
            // range is looked up on the shape again.
            return _textRange ?? (_textRange = GetTextFrame().TextRange);
        }
        private TextRange2 GetTextRange2()
        {
            return _textRange2 ?? (_textRange2 = GetTextFrame2().TextRange);
        }
    }
}
