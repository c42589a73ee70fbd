using System;
using System.IO;
using System.Linq;

namespace PowerUser.Model.Office
{
    /// <summary>
    /// Knows the file formats of Office before Office Open XML (Office 97-2003 binary files).
    /// </summary>
    public static class OfficeLegacyFilesHelper
    {
        private static readonly string[] _legacyExtensions = { ".xls", ".xlt", ".xla", ".doc", ".dot", ".ppt", ".pot", ".pps" };

        /// <summary>
        /// Tells whether a file is in a legacy (binary) Office format, by its extension.
        /// </summary>
        /// <param name="filePath">The file.</param>
        /// <returns>True if legacy.</returns>
        public static bool IsLegacyFileFormat(string filePath)
        {
            string extension = Path.GetExtension(filePath ?? string.Empty);
            return _legacyExtensions.Contains(extension, StringComparer.OrdinalIgnoreCase);
        }
    }
}
