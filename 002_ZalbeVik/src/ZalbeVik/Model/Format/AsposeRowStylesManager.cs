/*
 * Reads a row-style workbook with Aspose.Cells and turns each row of its "Table styles" sheet,
 * columns A and B from row 6 down, into a RowStyle with a cached preview image. CreateRowStyles
 * first copies the workbook into the Excel styles folder under a free name and then loads it with
 * warnings shown, while LoadRowStyles loads silently. Loading validates the sheet and measures the
 * tallest row. It then removes previews whose name prefix no longer matches the workbook's write
 * time and builds the styles, exporting a preview only when its file is missing. The resulting
 * list and preview size are then served through GetRowStyle, Count and ImageSize.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Aspose.Cells;
using PowerUser.Model.Aspose.Excel;
using PowerUser.Model.Excel;
using PowerUser.Model.Library;
using PowerUser.Model.Office;
using PuCommon.Model.Aspose;
using PuCommon.Model.Helpers;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Scientific;
using PuCommon.Model.Sizes;
using ElroFen.Properties;
using Font = Aspose.Cells.Font;

namespace ZalbeVik.Model.Format {

    internal class AsposeRowStylesManager : IRowStylesManager 
    {
        private readonly INotificationManager _notificationManager;
        private readonly IOfficeGlobals _officeGlobals;

        /// <summary>
        /// The sheet name is also inserted into both warning texts.
        /// </summary>
        private const string TABLE_STYLES_SHEET_NAME = "Table styles";
        /// <summary>
        /// This is the timestamp prefix of preview file names: underscores replace colons so the
        /// prefix is a valid file name, and CleanPreviews compares prefixes in this same format.
        /// </summary>
        private const string FILE_NAME_DATE_FORMAT = "yyyy-MM-dd HH_mm_ss";
        /// <summary>
        /// These are zero-based bounds of the style table: columns 0 and 1 are A and B, and row 5
        /// is sheet row 6, matching the row-model warning text.
        /// </summary>
        private const int RANGE_COLUMN_START = 0;
        private const int RANGE_COLUMN_END = 1;
        private const int RANGE_ROW_START = 5;
        private const string PREVIEWS_FOLDER = "Previews";
        /// <summary>
        /// CalculateImageSize fits the preview size into this box.
        /// </summary>
        private const int MAX_IMAGE_HEIGHT = 50;
        private const int MAX_IMAGE_WIDTH = 300;

        /// <summary>
        /// The list is replaced as a whole rather than edited, and a failed validation sets it to
        /// an empty list.
        /// </summary>
        private List<RowStyle> _rowStyles;

        public AsposeRowStylesManager(INotificationManager notificationManager, IOfficeGlobals officeGlobals)
        {
            _notificationManager = notificationManager;
            _officeGlobals = officeGlobals;
            _rowStyles = new List<RowStyle>();
        }

        /// <summary>
        /// Brings the workbook into the styles folder, then loads it with warnings enabled. Any
        /// exception is logged and reported as false with actualWorkbookPath empty, including an
        /// exception raised after the copy already exists.
        /// </summary>
        public bool CreateRowStyles(string stylesWorkbookPath, out string actualWorkbookPath)
        {
            try {

                actualWorkbookPath = CopyFileToStylesFolder(stylesWorkbookPath);
                return LoadRowStylesImpl(stylesWorkbookPath, true);

            } catch (Exception ex) {
                LogHelper.Error(ex);
                actualWorkbookPath = string.Empty;
                return false;
            }
        }

        /// <summary>
        /// This is the silent variant: validation problems give false without notifications, and
        /// exceptions are logged and also give false.
        /// </summary>
        public bool LoadRowStyles(string stylesWorkbookPath)
        {
            try {

                return LoadRowStylesImpl(stylesWorkbookPath, false);

            } catch (Exception ex) {
                LogHelper.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// An out-of-range index gives null instead of throwing, so callers can probe past Count.
        /// </summary>
        public RowStyle GetRowStyle(int index)
        {
            if (index < 0 || index >= _rowStyles.Count) {
                return null;
            }

            return _rowStyles[index];
        }

        public int Count => _rowStyles.Count;

        /// <summary>
        /// Holds the preview display size from the last successful load. It defaults to (0,0) and
        /// is left unchanged when validation fails.
        /// </summary>
        public Size ImageSize { get; private set; }

        /// <summary>
        /// The reader is disposed when this method ends, so the range and exporter taken from it
        /// are used only inside the using block.
        /// </summary>
        private bool LoadRowStylesImpl(string stylesWorkbookPath, bool showErrorNotification)
        {
            using (var workbook = new AsposeWorkbookReader(stylesWorkbookPath)) {

                var styleFileStatus = ExcelStyleHelper.IsRowStyleFileValid(workbook);

                if (!styleFileStatus.HasCorrectWorksheet) 
                {
                    if (showErrorNotification) {
                        
                        _notificationManager.AddNotification(
                            new Notification(
                                string.Format(
                                    Translations.NOTIFICATION_TEXT_THE_WORKSHEET_X_DOES_NOT_EXIST_IN_THE_WORKBOOK,
                                    TABLE_STYLES_SHEET_NAME
                                ),
                                Translations.NOTIFICATION_TITLE_THE_WORKSHEET_X_DOES_NOT_EXIST_IN_THE_WORKBOOK,
                                NotificationType.Warning,
                                NotificationFeature.Styles
                            ),
                            true);
                    
                    }

                    // Clearing the list keeps styles from an earlier workbook from outliving an
                    // invalid one, so Count becomes 0.
                    _rowStyles = new List<RowStyle>();
                    return false;
                }

                if (!styleFileStatus.HasCorrectRows) 
                {
                    if (showErrorNotification) {
                        
                        _notificationManager.AddNotification(
                            new Notification(
                                string.Format(
                                    Translations.NOTIFICATION_TEXT_THE_WORKSHEET_X_DOES_NOT_FOLLOW_THE_CORRECT_MODEL_THE_TABLE_MUST_START_AT_ROW_6_AND_ONLY_COLUMNS_A_AND_B_WILL_BE_CONSIDERED,
                                    TABLE_STYLES_SHEET_NAME
                                ),
                                Translations.NOTIFICATION_TITLE_THE_WORKSHEET_X_DOES_NOT_FOLLOW_THE_CORRECT_MODEL_THE_TABLE_MUST_START_AT_ROW_6_AND_ONLY_COLUMNS_A_AND_B_WILL_BE_CONSIDERED,
                                NotificationType.Warning,
                                NotificationFeature.Styles
                                ),
                            true);
                    
                    }

                    _rowStyles = new List<RowStyle>();
                    return false;
                }

                // The table spans columns A–B from row 5 down to the sheet's last data row.
                var maxDataRow = workbook.GetMaxDataRow(TABLE_STYLES_SHEET_NAME);
                var stylesRange = workbook.GetRange(TABLE_STYLES_SHEET_NAME, ExcelCellAddressHelpers.GetRangeAddress(
                    RANGE_COLUMN_START, RANGE_ROW_START,
                    RANGE_COLUMN_END, maxDataRow, BaseIndex.Zero));
                
                var previewsFolder = Path.Combine(_officeGlobals.ExcelStylesFolderPath, PREVIEWS_FOLDER);
                // CreateDirectory returns quietly when the folder already exists, and
                // CleanPreviews needs the folder to be present.
                Directory.CreateDirectory(previewsFolder);

                // The file's UTC write time stamps preview names, so saving the workbook produces
                // a new prefix and makes the old previews stale.
                var lastWriteTime = new FileInfo(stylesWorkbookPath).LastWriteTimeUtc;

                var imageExporter = workbook.GetImageExporter();

                // The height is measured once, before any export, so every preview receives the
                // same height argument.
                var maxRangeHeight = GetMaxRangeHeight(stylesRange, imageExporter);

                _rowStyles = CreateRowStyles(stylesRange, imageExporter, previewsFolder, lastWriteTime, maxRangeHeight);

                // This call must follow the assignment above because CalculateImageSize reads
                // _rowStyles.
                ImageSize = CalculateImageSize(imageExporter);

                return true; 
            }
        }

        /// <summary>
        /// Measures each table row as a one-row range across all its columns and keeps the tallest
        /// height, or 0 for an empty range. For example, rows measuring 15, 30 and 20 give 30.
        /// </summary>
        private double GetMaxRangeHeight(Range stylesRange, IWorkbookExporter imageExporter)
        {
            var maxRangeHeight = 0f;
            for (int i = 0; i < stylesRange.RowCount; i++) {
                var rangeAddress = ExcelCellAddressHelpers.GetRangeAddress(
                    stylesRange.FirstColumn, stylesRange.FirstRow + i,
                    stylesRange.FirstColumn + stylesRange.ColumnCount - 1, stylesRange.FirstRow + i, BaseIndex.Zero);
                var imageSize = imageExporter.GetRangeSize(stylesRange.Worksheet.Name, rangeAddress);
                if (imageSize.Height > maxRangeHeight) {
                    maxRangeHeight = imageSize.Height;
                }
            }

            return maxRangeHeight;
        }

        /// <summary>
        /// Returns the path unchanged when the file already sits in the styles folder, comparing
        /// directories case-insensitively.
        /// </summary>
        private string CopyFileToStylesFolder(string stylesWorkbookPath)
        {
            var directory = _officeGlobals.ExcelStylesFolderPath;

            if (directory.Equals(Path.GetDirectoryName(stylesWorkbookPath), StringComparison.InvariantCultureIgnoreCase)) {
                return stylesWorkbookPath;
            }

            var newFileNameWithoutExtension = Path.GetFileNameWithoutExtension(stylesWorkbookPath);
            var extension = Path.GetExtension(stylesWorkbookPath);
            var newFilePath = Path.Combine(directory, newFileNameWithoutExtension + extension);
            var duplicateFileNameNumber = 1;
            // The loop tries the first free name in the sequence Styles.xlsx, then Styles 1.xlsx,
            // then Styles 2.xlsx, and so on.
            while (File.Exists(newFilePath)) {
                newFilePath = Path.Combine(
                    directory,
                    $"{newFileNameWithoutExtension} {duplicateFileNameNumber++}{extension}");
            }

            stylesWorkbookPath.Copy(newFilePath, true);

            return newFilePath;
        }

        /// <summary>
        /// Builds one RowStyle per non-empty table row. Rows where both cells are empty are
        /// skipped, so list indexes can differ from row offsets in the sheet.
        /// </summary>
        private static List<RowStyle> CreateRowStyles(Range stylesRange, IWorkbookExporter imageExporter, string previewsFolder, DateTime lastWriteTime, double maxRangeHeight)
        {
            var rowStyles = new List<RowStyle>(stylesRange.RowCount);

            var lastWriteTimeFormatted = lastWriteTime.ToString(FILE_NAME_DATE_FORMAT);
            // Stale previews are removed before the loop, so afterwards only files with the
            // current prefix remain.
            CleanPreviews(previewsFolder, lastWriteTimeFormatted);

            for (int i = 0; i < stylesRange.RowCount; i++) {
                var nameCell = stylesRange[i, 0];
                // The name is built as timestamp, dash, sanitized column A text and extension; a
                // null or empty name leaves only the timestamp and dash. Rows with the same name
                // map to the same file, so a later row reuses the earlier image.
                var imageFileName = lastWriteTimeFormatted + "-" + ToFileNamePart(nameCell.StringValue) + imageExporter.DefaultFileExtension;
                var imageFilePath = Path.Combine(previewsFolder, imageFileName);

                var style = GetRowStyle(stylesRange, i, imageFilePath);
                if (style == null) {
                    continue;
                }

                // Cache image of style
                if (!File.Exists(style.ImageFilePath)) {
                    var rangeAddress = ExcelCellAddressHelpers.GetRangeAddress(
                        stylesRange.FirstColumn, stylesRange.FirstRow + i,
                        stylesRange.FirstColumn + stylesRange.ColumnCount - 1, stylesRange.FirstRow + i, BaseIndex.Zero);

                    // Every row gets the same height argument: the tallest row height put through
                    // PointsToPixel(96) and multiplied by the row count.
                    imageExporter.ExportRange(style.ImageFilePath, stylesRange.Worksheet.Name, rangeAddress,
                        maxRangeHeight.PointsToPixel(96) * stylesRange.RowCount);
                } else {
                    // For a cached file, only its size is computed and nothing is rendered again.
                    imageExporter.CalculateImageSize(style.ImageFilePath);
                }

                rowStyles.Add(style);
            }

            return rowStyles;
        }

        /// <summary>
        /// Replaces each character that is invalid in file names with '_'; for example, "Total/Net"
        /// becomes "Total_Net". Null and empty values are returned unchanged.
        /// </summary>
        private static string ToFileNamePart(string value)
        {
            if (string.IsNullOrEmpty(value)) {
                return value;
            }

            var invalidChars = Path.GetInvalidFileNameChars();
            var chars = value.ToCharArray();
            for (int i = 0; i < chars.Length; i++) {
                if (Array.IndexOf(invalidChars, chars[i]) >= 0) {
                    chars[i] = '_';
                }
            }

            return new string(chars);
        }

        /// <summary>
        /// Deletes every file in the folder whose name does not start with the current timestamp,
        /// whichever workbook produced it.
        /// </summary>
        private static void CleanPreviews(string previewsFolder, string lastWriteTimeFormatted)
        {
            var existingPreviews = Directory.GetFiles(previewsFolder);
            foreach (var existingPreview in existingPreviews) {
                // Delete outdated previews
                if (!Path.GetFileName(existingPreview).StartsWith(lastWriteTimeFormatted)) { 
                    existingPreview.DeleteTechnicalFile();
                }
            }
        }

        /// <summary>
        /// Returns (0,0) when there are no styles or the first preview file is absent. Otherwise it
        /// fits the exporter's LastExportedImageSize into the 300×50 box through SetPreviewSize and
        /// truncates to int.
        /// </summary>
        private Size CalculateImageSize(IWorkbookExporter imageExporter)
        {
            if (_rowStyles.Count == 0) {
                return new Size(0, 0);
            }
            
            if (!File.Exists(_rowStyles[0].ImageFilePath)) {
                return new Size(0, 0);
            }
            
            var imageDimension = imageExporter.LastExportedImageSize;
            var imageSize = new PuSize(MAX_IMAGE_WIDTH, MAX_IMAGE_HEIGHT);
            imageSize.SetPreviewSize(imageDimension.Width, imageDimension.Height);
            return new Size((int) imageSize.Width, (int) imageSize.Height);
        }

        /// <summary>
        /// Column A supplies the style for its own value kind, numeric or text, and the last column
        /// fills whichever kind is still missing. For example, A "Revenue" with B 12.5 gives text
        /// from A and numeric from B. When both cells are numeric, A gives the numeric style and B
        /// the text style. Returns null when both cells are empty.
        /// </summary>
        private static RowStyle GetRowStyle(Range range, int rowIndex, string imageFilePath)
        {
            var nameCell = range[rowIndex, 0];
            var outerCell = range[rowIndex, range.ColumnCount - 1];

            var textDisplayStyle = nameCell.GetDisplayStyle();
            var numericDisplayStyle = outerCell.GetDisplayStyle();

            RowStyleElement textStyle = null;
            RowStyleElement numericStyle = null;

            if (!string.IsNullOrEmpty(nameCell.StringValue)) {
                if (nameCell.IsNumericValue) {
                    // The cell's ForegroundColor is what CellFormatReplicator later paints as the
                    // cell background.
                    numericStyle = new RowStyleElement(
                        textDisplayStyle.ForegroundColor,
                        GetFontStyle(textDisplayStyle.Font),
                        GetAlignment(textDisplayStyle));
                } else {
                    textStyle = new RowStyleElement(
                        textDisplayStyle.ForegroundColor,
                        GetFontStyle(textDisplayStyle.Font),
                        GetAlignment(textDisplayStyle));
                }
            }

            if (!string.IsNullOrEmpty(outerCell.StringValue)) {
                if (outerCell.IsNumericValue && numericStyle == null) {
                    numericStyle = new RowStyleElement(
                        numericDisplayStyle.ForegroundColor,
                        GetFontStyle(numericDisplayStyle.Font),
                        GetAlignment(numericDisplayStyle));
                } else if (textStyle == null) {
                    textStyle = new RowStyleElement(
                        numericDisplayStyle.ForegroundColor,
                        GetFontStyle(numericDisplayStyle.Font),
                        GetAlignment(numericDisplayStyle));
                }
            }

            if (textStyle == null && numericStyle == null) {
                return null;
            }

            // All borders are read from column A except the third, which is the last column's
            // right border; A's own right border is passed fifth, after the bottom border.
            return new RowStyle(
                nameCell.StringValue,
                imageFilePath,
                CreateBorderStyle(textDisplayStyle.Borders[BorderType.LeftBorder]),
                CreateBorderStyle(textDisplayStyle.Borders[BorderType.TopBorder]),
                CreateBorderStyle(numericDisplayStyle.Borders[BorderType.RightBorder]),
                CreateBorderStyle(textDisplayStyle.Borders[BorderType.BottomBorder]),
                CreateBorderStyle(textDisplayStyle.Borders[BorderType.RightBorder]),
                textStyle,
                numericStyle
            );
        }

        private static AlignmentStyle GetAlignment(Style style)
        {
            return new AlignmentStyle(
                style.HorizontalAlignment,
                style.VerticalAlignment,
                style.IndentLevel
            );
        }

        private static BorderStyle CreateBorderStyle(Border styleBorder)
        {
            return new BorderStyle(styleBorder.LineStyle, styleBorder.Color);
        }

        /// <summary>
        /// Copies the Aspose font attributes one to one, including the text color, which is
        /// separate from the cell fill color.
        /// </summary>
        private static FontStyle GetFontStyle(Font styleFont)
        {
            return new FontStyle(
                styleFont.Color,
                styleFont.IsBold,
                styleFont.IsItalic,
                styleFont.IsSubscript,
                styleFont.IsSuperscript,
                styleFont.Name,
                styleFont.Size,
                styleFont.Underline,
                styleFont.IsStrikeout
            );
        }
    }
}
