/*
 * Applies a RowStyle to the current Excel selection through Office interop, one row at a time. For
 * each cell it picks the numeric or text element and sets fill, font and alignment, then draws the
 * row's outer edges and inner vertical dividers. A selection that is not a range raises an error
 * notification, and the progress window is closed even if styling throws.
 */
using System.Drawing;
using Microsoft.Office.Interop.Excel;
using PowerUser.Model.Aspose.Excel;
using PowerUser.Model.FeatureUsages;
using PuCommon.Model.Notifications;
using PuCommon.Model.Progress;
using SelveRel.Excel;
using ElroFen.Properties;
using Range = Microsoft.Office.Interop.Excel.Range;
using CellBorderType = Aspose.Cells.CellBorderType;

namespace ZalbeVik.Model.Format {
    internal class CellFormatReplicator : ICellFormatReplicator {

        private readonly IExcelApplicationProvider _applicationProvider;
        private readonly INotificationManager _notificationManager;

        public CellFormatReplicator(IExcelApplicationProvider applicationProvider, INotificationManager notificationManager) {
            _applicationProvider = applicationProvider;
            _notificationManager = notificationManager;
        }

        public void ApplyStyle(RowStyle style)
        {
            if (!(_applicationProvider.Application_Excel.Selection is Range selectedRange)) {
                _notificationManager.AddNotification(
                    new Notification(
                        Translations.NOTIFICATION_TEXT_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE,
                        Translations.NOTIFICATION_TITLE_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE,
                        NotificationType.Error, NotificationFeature.Styles),
                    true);
                return;
            }

            // Returning here guarantees that the private overload always has at least one element
            // to pick from.
            if (style.TextStyle == null && style.NumericStyle == null) {
                return;
            }

            // Usage is counted only after both checks pass.
            FeatureUsageHelper.Update("EXCEL.STYLES.ROW.APPLY", 1);

            try {
                ProgressManager.Show(string.Format(Translations.APPLY_STYLE_ON_RANGE_X, selectedRange.AddressIn(AddressConventions.Excel)));

                ApplyStyle(style, selectedRange);

            } finally {
                ProgressManager.Close();
            }
        }

        private void ApplyStyle(RowStyle style, Range range)
        {
            foreach (Range row in range.Rows) {

                foreach (Range cell in row.Cells) {
                    RowStyleElement styleElement;
                    // Read this as (numeric element exists and the cell is a number) or no text
                    // element exists. Numeric-only and text-only styles therefore apply to every
                    // cell, while mixed styles switch per cell. Because of the check above,
                    // styleElement is never null.
                    if (style.NumericStyle != null && _applicationProvider.Application_Excel.WorksheetFunction.IsNumber(cell) || style.TextStyle == null) {
                        styleElement = style.NumericStyle;
                    }
                    else {
                        styleElement = style.TextStyle;
                    }
                    

                    // Background
                    ApplyBackgroundOnCell(cell, styleElement.ForegroundColor);

                    // Font
                    ApplyFontOnCell(cell, styleElement.Font);

                    // Alignment
                    ApplyAlignmentOnCell(cell, styleElement.Alignment);
                }

                // Borders are set per row after its cells, so in a multi-row selection each row's
                // top and bottom edges become lines inside the block.
                ApplyBordersOnRow(row, style);
            }
        }

        /// <summary>
        /// ColorTranslator.ToOle keeps only the RGB channels, so a zero-alpha color takes this
        /// branch and sets ColorIndex 0 instead.
        /// </summary>
        private void ApplyBackgroundOnCell(Range range, Color color)
        {
            if (color.A == 0) { // Transparent
                range.Interior.ColorIndex = 0;
                return;
            }

            range.Interior.Color = ColorTranslator.ToOle(color);
        }

        private void ApplyFontOnCell(Range range, FontStyle styleFont)
        {
            range.Font.Bold = styleFont.IsBold;

            range.Font.Italic = styleFont.IsItalic;

            range.Font.Subscript = styleFont.IsSubscript;

            range.Font.Superscript = styleFont.IsSuperscript;

            range.Font.Underline = styleFont.Underline.ToExcelEnum();

            range.Font.Strikethrough = styleFont.IsStruckThrough;

            range.Font.Name = styleFont.Name;

            range.Font.Size = styleFont.Size;

            range.Font.Color = ColorTranslator.ToOle(styleFont.Color);
        }

        /// <summary>
        /// The four outer edges of the whole row range take the style's left, top, right and bottom
        /// borders.
        /// </summary>
        private void ApplyBordersOnRow(Range row, RowStyle rowStyle)
        {
            var leftBorder = row.Borders[XlBordersIndex.xlEdgeLeft];
            var topBorder = row.Borders[XlBordersIndex.xlEdgeTop];
            var rightBorder = row.Borders[XlBordersIndex.xlEdgeRight];
            var bottomBorder = row.Borders[XlBordersIndex.xlEdgeBottom];
            SetBorderStyle(leftBorder, rowStyle.LeftBorder);
            SetBorderStyle(topBorder, rowStyle.TopBorder);
            SetBorderStyle(rightBorder, rowStyle.RightBorder);
            SetBorderStyle(bottomBorder, rowStyle.BottomBorder);

            // Interop Cells is 1-based, so looping i from 1 to Count-1 sets the right edge of
            // every cell except the last, whose right edge is the outer border. For example, 4
            // cells get dividers after cells 1, 2 and 3, and a single cell gets none.
            for (int i = 1; i < row.Cells.Count; i++) {
                SetBorderStyle(row.Cells[i].Borders[XlBordersIndex.xlEdgeRight], rowStyle.InteriorVerticalBorder);
            }
        }

        /// <summary>
        /// The line style is written first. When it reads back as -4142, weight and color are left
        /// untouched, and double lines never have their weight set.
        /// </summary>
        private void SetBorderStyle(Border excelBorder, BorderStyle styleBorder)
        {
            excelBorder.LineStyle = styleBorder.LineStyle.ToExcelLineStyleEnum();
            if (excelBorder.LineStyle == -4142) {
                return;
            }

            if (styleBorder.LineStyle != CellBorderType.Double) {
                excelBorder.Weight = styleBorder.LineStyle.ToExcelBorderWeightEnum();
            }

            excelBorder.Color = ColorTranslator.ToOle(styleBorder.Color);
        }

        /// <summary>
        /// For horizontal alignments other than distributed, left and right, IndentLevel is not
        /// written, so the cell keeps its previous indent.
        /// </summary>
        private void ApplyAlignmentOnCell(Range range, AlignmentStyle alignment)
        {
            range.HorizontalAlignment = alignment.HorizontalAlignment.ToExcelXlHAlignEnum();
            range.VerticalAlignment = alignment.VerticalAlignment.ToExcelXlVAlignEnum();

            // If any other alignment, the indent is not relevant
            if (alignment.HorizontalAlignment.ToExcelXlHAlignEnum() == XlHAlign.xlHAlignDistributed ||
                alignment.HorizontalAlignment.ToExcelXlHAlignEnum() == XlHAlign.xlHAlignLeft ||
                alignment.HorizontalAlignment.ToExcelXlHAlignEnum() == XlHAlign.xlHAlignRight) {

                range.IndentLevel = alignment.IndentLevel;
            }
        }
    }
}
