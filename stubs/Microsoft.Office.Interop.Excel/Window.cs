// Stand-in for Office's Microsoft.Office.Interop.Excel.Window (Office can't run here).
using System;
using System.Globalization;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// A window showing a workbook's active sheet from a first row and column (A1 at first). Sizes are in
    /// points (a window of 1024 by 768 pixels by default).
    /// </summary>
    public class Window
    {
        private readonly Workbook _workbook;
        private double _zoom = 100;

        internal Window(Workbook workbook)
        {
            _workbook = workbook;
            ActivePane = new Pane(this);
        }

        /// <summary>
        /// Whether the window is visible.
        /// </summary>
        public bool Visible { get; set; } = true;

        /// <summary>
        /// The left edge of the window on the screen.
        /// </summary>
        public double Left { get; set; }

        /// <summary>
        /// The top edge of the window on the screen.
        /// </summary>
        public double Top { get; set; }

        /// <summary>
        /// The width of the window.
        /// </summary>
        public double Width { get; set; } = 768;

        /// <summary>
        /// The height of the window.
        /// </summary>
        public double Height { get; set; } = 576;

        /// <summary>
        /// The zoom in percent.
        /// </summary>
        public dynamic Zoom
        {
            get => _zoom;
            set => _zoom = Convert.ToDouble((object)value, CultureInfo.InvariantCulture);
        }

        internal double ZoomFactor => _zoom / 100;

        /// <summary>
        /// The first row the window shows.
        /// </summary>
        internal int ScrollRow { get; set; } = 1;

        /// <summary>
        /// The first column the window shows.
        /// </summary>
        internal int ScrollColumn { get; set; } = 1;

        /// <summary>
        /// The window handle: 0, the stand-in has no operating-system window.
        /// </summary>
        public int Hwnd => 0;

        /// <summary>
        /// The pane that shows the sheet.
        /// </summary>
        public Pane ActivePane { get; }

        /// <summary>
        /// What is selected in the window: a range, a shape or a chart.
        /// </summary>
        public dynamic Selection => _workbook.Selection;

        /// <summary>
        /// The cells the window shows: from its first row and column, as many as fit at the zoom.
        /// </summary>
        public Range VisibleRange
        {
            get
            {
                var sheet = _workbook.ActiveWorksheet;
                var scale = ZoomFactor;
                var lastColumn = sheet.LastFitting(Width / scale + sheet.ColumnsWidth(1, ScrollColumn - 1), true);
                var lastRow = sheet.LastFitting(Height / scale + sheet.RowsHeight(1, ScrollRow - 1), false);
                return new Range(sheet, new[] { new CellArea(ScrollRow, ScrollColumn, Math.Max(ScrollRow, lastRow), Math.Max(ScrollColumn, lastColumn)) }, RangeItemKind.Cells);
            }
        }
    }
}
