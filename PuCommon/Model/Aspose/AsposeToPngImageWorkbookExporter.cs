/*
 * Renders a workbook range to a PNG by painting it with System.Drawing. Column widths and row
 * heights are read in inches. GetRangeSize converts them to points, while ExportRange converts
 * them to 96-dpi pixels and paints each cell into its rectangle, row by row. ExportRange can scale
 * the whole picture to a requested height, and it records the saved bitmap's size in
 * LastExportedImageSize. CalculateImageSize can instead take that size from an existing file.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Linq;
using Aspose.Cells;
using DrawingFont = System.Drawing.Font;

namespace PuCommon.Model.Aspose
{
    /// <summary>
    /// Exports ranges of a workbook as PNG pictures: a plain picture of the cells, each cell's fill drawn as a
    /// rectangle and its shown text written in its font, sized from the range's column widths and row heights.
    /// </summary>
    public class AsposeToPngImageWorkbookExporter : IWorkbookExporter
    {
        /// <summary>
        /// The bitmap's resolution is set to the same 96, so its pixels and the inch widths agree.
        /// </summary>
        private const double PIXELS_PER_INCH = 96;
        private const double POINTS_PER_INCH = 72;

        /// <summary>
        /// The exporter never disposes the workbook, which must stay open for every call.
        /// </summary>
        private readonly Workbook _workbook;

        /// <summary>
        /// Creates an exporter of a workbook's ranges.
        /// </summary>
        /// <param name="workbook">The workbook (it stays the caller's to close).</param>
        public AsposeToPngImageWorkbookExporter(Workbook workbook)
        {
            _workbook = workbook;
        }

        /// <inheritdoc />
        public string DefaultFileExtension => ".png";

        /// <inheritdoc />
        public Size LastExportedImageSize { get; private set; }

        /// <inheritdoc />
        public SizeF GetRangeSize(string sheetName, string rangeAddress)
        {
            // For example, a range 1 inch wide and 0.25 inch high gives 72 × 18 points.
            var range = GetRange(sheetName, rangeAddress);
            return new SizeF(
                (float)(ColumnWidthsInch(range).Sum() * POINTS_PER_INCH),
                (float)(RowHeightsInch(range).Sum() * POINTS_PER_INCH));
        }

        /// <inheritdoc />
        public void ExportRange(string filePath, string sheetName, string rangeAddress, double scaleHeight)
        {
            var range = GetRange(sheetName, rangeAddress);
            // A 0.5-inch column becomes 48 pixels.
            var widths = ColumnWidthsInch(range).Select(inches => (float)(inches * PIXELS_PER_INCH)).ToArray();
            var heights = RowHeightsInch(range).Select(inches => (float)(inches * PIXELS_PER_INCH)).ToArray();
            var rangeWidth = widths.Sum();
            var rangeHeight = heights.Sum();
            // With scaleHeight 300 and a range 150 pixels high, scale is 2 and both sides double.
            // A scaleHeight of zero or less, or a range with no height, keeps the native size.
            var scale = scaleHeight > 0 && rangeHeight > 0 ? (float)(scaleHeight / rangeHeight) : 1f;

            // Bitmap cannot have a zero side, so even an empty range gives at least a 1-pixel
            // picture.
            using (var bitmap = new Bitmap(
                       Math.Max(1, (int)Math.Round(rangeWidth * scale)),
                       Math.Max(1, (int)Math.Round(rangeHeight * scale)),
                       PixelFormat.Format32bppArgb))
            {
                bitmap.SetResolution((float)PIXELS_PER_INCH, (float)PIXELS_PER_INCH);
                using (var graphics = Graphics.FromImage(bitmap))
                {
                    // Cells with no fill are not painted, so this white shows through instead of
                    // transparency.
                    graphics.Clear(Color.White);
                    graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
                    // The transform lets all drawing below use unscaled pixel sizes; fonts given
                    // in points scale with it.
                    graphics.ScaleTransform(scale, scale);

                    var top = 0f;
                    for (var row = 0; row < range.RowCount; row++)
                    {
                        var left = 0f;
                        // Left and top accumulate the sizes before them: with columns 48 and 64
                        // wide, the second cell starts at x = 48.
                        for (var column = 0; column < range.ColumnCount; column++)
                        {
                            DrawCell(graphics, range[row, column], new RectangleF(left, top, widths[column], heights[row]));
                            left += widths[column];
                        }

                        top += heights[row];
                    }
                }

                // LastExportedImageSize changes only after the save succeeds.
                bitmap.Save(filePath, ImageFormat.Png);
                LastExportedImageSize = bitmap.Size;
            }
        }

        /// <inheritdoc />
        public void CalculateImageSize(string filePath)
        {
            // Image.FromFile keeps the file locked until disposed, hence the using.
            using (var image = Image.FromFile(filePath))
            {
                LastExportedImageSize = image.Size;
            }
        }

        private Range GetRange(string sheetName, string rangeAddress)
        {
            return _workbook.Worksheets[sheetName].Cells.CreateRange(rangeAddress);
        }

        private static double[] ColumnWidthsInch(Range range)
        {
            var cells = range.Worksheet.Cells;
            // Gives absolute column indices: for "B2:C3" these are 1 and 2.
            return Enumerable.Range(range.FirstColumn, range.ColumnCount).Select(cells.GetColumnWidthInch).ToArray();
        }

        private static double[] RowHeightsInch(Range range)
        {
            var cells = range.Worksheet.Cells;
            return Enumerable.Range(range.FirstRow, range.RowCount).Select(cells.GetRowHeightInch).ToArray();
        }

        /// <summary>
        /// Draws a cell: its fill, then its shown text in its font and color, aligned as the cell aligns it.
        /// </summary>
        private static void DrawCell(Graphics graphics, Cell cell, RectangleF bounds)
        {
            // A column or row with no width or height draws nothing.
            if (bounds.Width <= 0 || bounds.Height <= 0)
            {
                return;
            }

            var style = cell.GetDisplayStyle();
            if (!style.ForegroundColor.IsEmpty)
            {
                using (var fill = new SolidBrush(style.ForegroundColor))
                {
                    graphics.FillRectangle(fill, bounds);
                }
            }

            var text = cell.StringValue;
            if (string.IsNullOrEmpty(text))
            {
                return;
            }

            var font = style.Font;
            // Regular is zero, so each false test adds nothing. Any underline type becomes a
            // single underline.
            var fontStyle = (font.IsBold ? FontStyle.Bold : FontStyle.Regular)
                            | (font.IsItalic ? FontStyle.Italic : FontStyle.Regular)
                            | (font.Underline != FontUnderlineType.None ? FontStyle.Underline : FontStyle.Regular)
                            | (font.IsStrikeout ? FontStyle.Strikeout : FontStyle.Regular);
            // NoWrap keeps the text on one line. DrawString clips it at the cell's rectangle, so
            // long text does not spill into neighbouring cells.
            using (var drawingFont = new DrawingFont(font.Name, font.Size, fontStyle, GraphicsUnit.Point))
            using (var brush = new SolidBrush(font.Color))
            using (var format = new StringFormat(StringFormatFlags.NoWrap))
            {
                format.Trimming = StringTrimming.None;
                format.Alignment = HorizontalAlignment(style.HorizontalAlignment, cell.IsNumericValue);
                // Top and Center map directly; every other vertical alignment, Bottom included,
                // draws at the bottom.
                format.LineAlignment = style.VerticalAlignment == TextAlignmentType.Top ? StringAlignment.Near
                    : style.VerticalAlignment == TextAlignmentType.Center ? StringAlignment.Center
                    : StringAlignment.Far;
                graphics.DrawString(text, drawingFont, brush, bounds, format);
            }
        }

        private static StringAlignment HorizontalAlignment(TextAlignmentType alignment, bool isNumber)
        {
            switch (alignment)
            {
                case TextAlignmentType.Center:
                // CenterAcross centres only within this cell, not across its neighbours.
                case TextAlignmentType.CenterAcross:
                    return StringAlignment.Center;
                case TextAlignmentType.Right:
                    return StringAlignment.Far;
                case TextAlignmentType.General:
                    // General alignment puts numbers on the right and text on the left, so 42 is
                    // right-aligned.
                    return isNumber ? StringAlignment.Far : StringAlignment.Near;
                default:
                    return StringAlignment.Near;
            }
        }
    }
}
