// Stand-in for Office's Microsoft.Office.Interop.Excel.Pane (Office can't run here).
using System;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The pane of a window that shows the sheet.
    /// </summary>
    public class Pane
    {
        private const double PixelsPerPoint = 96.0 / 72.0;

        private readonly Window _window;

        internal Pane(Window window)
        {
            _window = window;
        }

        /// <summary>
        /// The screen x, in pixels, of a horizontal position on the sheet in points: the window's left edge
        /// plus the position, from the window's first column, scaled by the zoom.
        /// </summary>
        public int PointsToScreenPixelsX(int Points)
        {
            var scrolled = _window.VisibleRange.Worksheet.ColumnsWidth(1, _window.ScrollColumn - 1);
            return (int)Math.Round((_window.Left + (Points - scrolled) * _window.ZoomFactor) * PixelsPerPoint);
        }

        /// <summary>
        /// The screen y, in pixels, of a vertical position on the sheet in points: the window's top edge
        /// plus the position, from the window's first row, scaled by the zoom.
        /// </summary>
        public int PointsToScreenPixelsY(int Points)
        {
            var scrolled = _window.VisibleRange.Worksheet.RowsHeight(1, _window.ScrollRow - 1);
            return (int)Math.Round((_window.Top + (Points - scrolled) * _window.ZoomFactor) * PixelsPerPoint);
        }
    }
}
