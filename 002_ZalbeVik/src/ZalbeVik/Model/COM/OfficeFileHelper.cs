using System;
using System.Windows.Forms;
using SelveRel.Excel;

namespace ZalbeVik.Model.COM
{
    /// <summary>
    /// Tells where a workbook is saved and saves it where the user chooses.
    /// </summary>
    internal static class OfficeFileHelper
    {
        private const string WORKBOOK_FILE_FILTER = "Excel workbook (*.xlsx)|*.xlsx";

        /// <summary>
        /// Tells whether the workbook of this path has been saved (a new workbook has no path).
        /// </summary>
        public static bool IsSaved(string path)
        {
            return !string.IsNullOrEmpty(path);
        }

        /// <summary>
        /// Tells whether the path is a web location (OneDrive, SharePoint).
        /// </summary>
        public static bool IsWeb(string path)
        {
            return path.StartsWith("http://", StringComparison.OrdinalIgnoreCase)
                   || path.StartsWith("https://", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Tells the user why the workbook must be saved, asks where, and saves it there.
        /// </summary>
        /// <returns>True when the workbook has been saved.</returns>
        public static bool TrySaveWorkbook(IExcelWorkbook workbook, string message, string title)
        {
            if (MessageBox.Show(message, title, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
            {
                return false;
            }

            using (var dialog = new SaveFileDialog { FileName = workbook.Name, Filter = WORKBOOK_FILE_FILTER })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }

                workbook.SaveAs(dialog.FileName);
                return true;
            }
        }
    }
}
