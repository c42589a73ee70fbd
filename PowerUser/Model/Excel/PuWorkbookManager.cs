using System;
using System.IO;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using PuCommon.Model.Notifications;
using SelveRel.Excel;

namespace PowerUser.Model.Excel
{
    /// <summary>
    /// Names the sheets and the files of the workbooks.
    /// </summary>
    public static class PuWorkbookManager
    {
        private const int MAX_SHEET_NAME_LENGTH = 31;
        private static readonly char[] InvalidSheetNameChars = { ':', '\\', '/', '?', '*', '[', ']' };

        /// <summary>
        /// Tells whether a sheet of the active workbook has a name.
        /// </summary>
        /// <param name="application">The Excel application.</param>
        /// <param name="sheetName">The name.</param>
        /// <returns>True if a sheet has it.</returns>
        public static bool IsSheetNameUsed(IExcelApplication application, string sheetName)
        {
            var workbook = application?.ActiveWorkbook;
            return workbook != null && workbook.TryGetWorksheet(sheetName, out _);
        }

        /// <summary>
        /// Names a sheet: the name loses the characters Excel refuses and is cut to 31 characters; a number is added when another
        /// sheet has it.
        /// </summary>
        /// <param name="application">The Excel application.</param>
        /// <param name="worksheet">The sheet.</param>
        /// <param name="sheetName">The name.</param>
        public static void SetSheetName(IExcelApplication application, Worksheet worksheet, string sheetName)
        {
            var name = new string((sheetName ?? string.Empty).Where(c => !InvalidSheetNameChars.Contains(c)).ToArray()).Trim('\'').Trim();
            if (name.Length == 0)
            {
                name = worksheet.Name;
            }

            name = Cut(name, MAX_SHEET_NAME_LENGTH);
            var candidate = name;
            var counter = 2;
            while (!string.Equals(candidate, worksheet.Name, StringComparison.OrdinalIgnoreCase) && IsSheetNameUsed(application, candidate))
            {
                var suffix = " (" + counter + ")";
                candidate = Cut(name, MAX_SHEET_NAME_LENGTH - suffix.Length) + suffix;
                counter++;
            }

            worksheet.Name = candidate;
        }

        /// <summary>
        /// Renames the file of the active workbook: saves it under the new name beside the old file, then removes the old file.
        /// </summary>
        /// <param name="application">The Excel application.</param>
        /// <param name="workbookOld">The workbook with its current name.</param>
        /// <param name="newName">The new file name.</param>
        /// <param name="notificationManager">The notification manager, told of a failure.</param>
        /// <returns>True if the workbook was renamed.</returns>
        public static bool TryRenameExcelFile(IExcelApplication application, PuWorkbook workbookOld, string newName, INotificationManager notificationManager)
        {
            try
            {
                var workbook = application.ActiveWorkbook;
                if (workbook == null || workbook.Name != workbookOld.Name || string.IsNullOrWhiteSpace(newName) ||
                    newName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                {
                    return false;
                }

                var oldFullName = workbook.FullName;
                var folder = string.IsNullOrEmpty(workbook.Path) ? Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) : workbook.Path;
                var newFullName = Path.Combine(folder, newName);
                if (File.Exists(newFullName))
                {
                    return false;
                }

                workbook.SaveAs(newFullName);
                if (!string.IsNullOrEmpty(workbook.Path) && File.Exists(oldFullName) &&
                    !string.Equals(oldFullName, newFullName, StringComparison.OrdinalIgnoreCase))
                {
                    File.Delete(oldFullName);
                }

                return true;
            }
            catch (Exception exception)
            {
                notificationManager.AddErrorNotification(exception, true);
                return false;
            }
        }

        private static string Cut(string text, int length)
        {
            return text.Length <= length ? text : text.Substring(0, length);
        }
    }
}
