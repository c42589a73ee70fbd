/*
 * Wraps a chart point and gives its position and size, an optional data label wrapper and an
 * undoable Delete.
 */
using Microsoft.Office.Interop.PowerPoint;
using SelveRel.Office;

namespace SelveRel.Ppt;

internal class PptPoint : IOfficePoint
{
    private readonly PptDataLabel _dataLabel;
    private readonly Point _point;
    private readonly IOfficeUndoService _undoService;

    public PptPoint(Point point, IOfficeUndoService undoService)
    {
        _point = point;
        _undoService = undoService;
        // The label is checked only here, so DataLabel stays null when the point had no label at
        // construction, even if one is added later.
        if (point.HasDataLabel)
        {
            _dataLabel = new PptDataLabel(point.DataLabel, undoService);
        }
    }

    public double Left => _point.Left;
    public double Top => _point.Top;
    public double Width => _point.Width;
    public double Height => _point.Height;

    public IOfficeDataLabel DataLabel => _dataLabel;

    public void Delete()
    {
        _undoService.SaveState();
        _point.Delete();
    }
}
