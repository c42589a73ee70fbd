using PuCommon.Model.Aspose;

namespace ZalbeVik.Model.Format
{
    /// <summary>
    /// Checks that a workbook follows the model of the row styles workbook: a sheet "Table styles" whose table starts at row 6
    /// (only columns A and B are read).
    /// </summary>
    internal static class ExcelStyleHelper
    {
        private const string TABLE_STYLES_SHEET_NAME = "Table styles";
        private const int FIRST_STYLE_ROW_INDEX = 5;

        /// <summary>
        /// Tells whether the workbook has the styles sheet and whether that sheet has styles from row 6.
        /// </summary>
        /// <param name="workbook">The workbook read with Aspose.Cells.</param>
        public static (bool HasCorrectWorksheet, bool HasCorrectRows) IsRowStyleFileValid(AsposeWorkbookReader workbook)
        {
            if (!workbook.HasWorksheet(TABLE_STYLES_SHEET_NAME))
            {
                return (false, false);
            }

            return (true, workbook.GetMaxDataRow(TABLE_STYLES_SHEET_NAME) >= FIRST_STYLE_ROW_INDEX);
        }
    }
}
