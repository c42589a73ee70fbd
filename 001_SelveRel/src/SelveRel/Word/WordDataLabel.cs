/*
 * Wraps a Word chart data label behind IOfficeDataLabel, passing reads straight to the interop
 * object and calling the undo service's SaveState before each write, so every setter records state
 * before the label changes.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using PuCommon.Model.Contracts;
using PuCommon.Model.Scientific.Geometry;
using SelveRel.Office;
using Shape = Microsoft.Office.Interop.Word.Shape;

namespace SelveRel.Word
{
    public partial class WordChartShape : BaseWordShape, IOfficeShape, IRectangle
    {
    }
    public class WordDataLabel : IOfficeDataLabel
    {
        public WordDataLabel(Microsoft.Office.Interop.Word.DataLabel dataLabel, IOfficeUndoService undoService)
        {
            _dataLabel = dataLabel;
            _undoService = undoService;
        }

        public bool ShowSeriesName
        {
            get { return _dataLabel.ShowSeriesName; }
            set
            {
                // Saved before the assignment so the recorded state is the one from before this
                // change.
                _undoService.SaveState();

                _dataLabel.ShowSeriesName = value;
            }
        }

        public float TextTransparency
        {
            get { return _dataLabel.Format.TextFrame2.TextRange.Font.Fill.Transparency; }
            set
            {
                // Transparency sits on the text's font fill, reached through TextFrame2; the
                // getter reads the same path.
                _undoService.SaveState();

                _dataLabel.Format.TextFrame2.TextRange.Font.Fill.Transparency = value;
            }
        }

        private readonly Microsoft.Office.Interop.Word.DataLabel _dataLabel;

        private readonly IOfficeUndoService _undoService;
    }
}
