/*
 * Wraps an Excel chart Point as IOfficePoint, exposing its position, size, deletion and an
 * optional data label.
 */
using Microsoft.Office.Interop.Excel;
using SelveRel.Office;
using Point = Microsoft.Office.Interop.Excel.Point;

namespace SelveRel.Excel;

internal class ExcelPoint : IOfficePoint
{
    private readonly ExcelDataLabel _dataLabel;
    private readonly Point _point;

    public ExcelPoint(Point point)
    {
        _point = point;
        // The label wrapper is made once, here; if the point has no label at construction,
        // DataLabel stays null.
        if (point.HasDataLabel)
        {
            _dataLabel = new ExcelDataLabel(point.DataLabel);
        }
    }

    public double Left => _point.Left;
    public double Top => _point.Top;
    public double Width => _point.Width;
    public double Height => _point.Height;

    public IOfficeDataLabel DataLabel => _dataLabel;

    public void Delete()
    {
        _point.Delete();
    }
}
