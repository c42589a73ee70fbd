using System;
using System.IO;
using PuCommon.Model.Logging;

namespace PuCommon.Model.IO
{
    /// <summary>
    /// Operations on files that do not stop the caller when they fail.
    /// </summary>
    public static class FileHelper
    {
        /// <summary>
        /// Deletes a file if it exists; a file that can't be deleted (in use, read-only) stays and the failure is logged.
        /// </summary>
        /// <param name="filePath">The path of the file.</param>
        /// <returns>True when the file no longer exists.</returns>
        public static bool Delete(string filePath)
        {
            if (string.IsNullOrEmpty(filePath) || !File.Exists(filePath))
            {
                return true;
            }

            try
            {
                File.Delete(filePath);
                return true;
            }
            catch (Exception exception) when (exception is IOException || exception is UnauthorizedAccessException)
            {
                LogHelper.Error(exception, "The file " + filePath + " could not be deleted.", true);
                return false;
            }
        }

        /// <summary>
        /// Deletes a file Power-user made for itself (a preview, a copy): if it exists and can be deleted.
        /// </summary>
        /// <param name="filePath">The path of the file.</param>
        /// <returns>True when the file no longer exists.</returns>
        public static bool DeleteTechnicalFile(this string filePath)
        {
            return Delete(filePath);
        }

        /// <summary>
        /// Copies a file to another path.
        /// </summary>
        /// <param name="filePath">The path of the file.</param>
        /// <param name="destinationFilePath">The path of the copy.</param>
        /// <param name="overwrite">Whether an existing file at the destination is replaced.</param>
        public static void Copy(this string filePath, string destinationFilePath, bool overwrite)
        {
            File.Copy(filePath, destinationFilePath, overwrite);
        }
    }
}
