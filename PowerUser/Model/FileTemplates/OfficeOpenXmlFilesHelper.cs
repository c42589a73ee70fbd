using System;
using System.IO;
using System.Linq;

namespace PowerUser.Model.FileTemplates
{
    /// <summary>
    /// Tells the Office Open XML files of Excel and Word: by their extension, and by the zip signature that such a file starts with.
    /// </summary>
    public static class OfficeOpenXmlFilesHelper
    {
        private static readonly string[] ExcelExtensions = { ".xlsx", ".xlsm", ".xltx", ".xltm" };
        private static readonly string[] ExcelMacroExtensions = { ".xlsm", ".xltm" };
        private static readonly string[] WordExtensions = { ".docx", ".docm", ".dotx", ".dotm" };
        private static readonly string[] WordMacroExtensions = { ".docm", ".dotm" };

        /// <summary>
        /// Tells whether a file is an Office Open XML workbook or workbook template.
        /// </summary>
        /// <param name="filePath">The file.</param>
        /// <param name="isMacroEnabled">Receives whether the file may hold macros.</param>
        /// <returns>True if it is.</returns>
        public static bool IsExcelFile(string filePath, out bool isMacroEnabled)
        {
            return IsOpenXmlFile(filePath, ExcelExtensions, ExcelMacroExtensions, out isMacroEnabled);
        }

        /// <summary>
        /// Tells whether a file is an Office Open XML document or document template.
        /// </summary>
        /// <param name="filePath">The file.</param>
        /// <param name="isMacroEnabled">Receives whether the file may hold macros.</param>
        /// <returns>True if it is.</returns>
        public static bool IsWordFile(string filePath, out bool isMacroEnabled)
        {
            return IsOpenXmlFile(filePath, WordExtensions, WordMacroExtensions, out isMacroEnabled);
        }

        private static bool IsOpenXmlFile(string filePath, string[] extensions, string[] macroExtensions, out bool isMacroEnabled)
        {
            isMacroEnabled = false;
            if (string.IsNullOrEmpty(filePath))
            {
                return false;
            }

            var extension = Path.GetExtension(filePath);
            if (!extensions.Contains(extension, StringComparer.OrdinalIgnoreCase) || !File.Exists(filePath))
            {
                return false;
            }

            isMacroEnabled = macroExtensions.Contains(extension, StringComparer.OrdinalIgnoreCase);
            try
            {
                using (var stream = File.OpenRead(filePath))
                {
                    return stream.ReadByte() == 'P' && stream.ReadByte() == 'K';
                }
            }
            catch (IOException)
            {
                return false;
            }
        }
    }
}
