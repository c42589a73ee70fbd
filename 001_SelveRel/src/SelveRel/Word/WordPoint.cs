/*
 * Adapts a Word chart point to IOfficePoint, exposing its position and size, an optional data
 * label wrapper and an undoable delete.
 */
using SelveRel.Office;
using Microsoft.Office.Interop.Word;

namespace SelveRel.Word
{
    public class WordPoint : IOfficePoint
    {
        private readonly WordDataLabel _dataLabel;

        private readonly Point _point;

        private readonly IOfficeUndoService _undoService;

        public WordPoint(Point point, IOfficeUndoService undoService)
        {
            _point = point;
            _undoService = undoService;

            // The label wrapper is created only if the point has a data label at construction.
            // Otherwise DataLabel stays null, and a label added later is not seen by this
            // instance.
            if (point.HasDataLabel)
            {
                _dataLabel = new WordDataLabel(point.DataLabel, undoService);
            }
        }

        public double Left => _point.Left;

        public double Top => _point.Top;

        public double Width => _point.Width;

        public double Height => _point.Height;

        public IOfficeDataLabel DataLabel => _dataLabel;

        public void Delete()
        {
            // Saving state first lets the deletion go into the custom undo record when an undo
            // transaction is armed.
            _undoService.SaveState();
            _point.Delete();
        }
    }
}
