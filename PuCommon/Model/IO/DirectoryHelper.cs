using System;
using System.IO;
using PuCommon.Model.Logging;

namespace PuCommon.Model.IO
{
    /// <summary>
    /// Operations on folders that do not stop the caller when they fail.
    /// </summary>
    public static class DirectoryHelper
    {
        /// <summary>
        /// Deletes a folder if it exists; a folder that can't be deleted stays and the failure is logged.
        /// </summary>
        /// <param name="directoryPath">The path of the folder.</param>
        /// <param name="recursive">True to delete the folder with its content; false to delete it only when it is empty.</param>
        /// <returns>True when the folder no longer exists.</returns>
        public static bool Delete(string directoryPath, bool recursive)
        {
            if (string.IsNullOrEmpty(directoryPath) || !Directory.Exists(directoryPath))
            {
                return true;
            }

            try
            {
                Directory.Delete(directoryPath, recursive);
                return true;
            }
            catch (Exception exception) when (exception is IOException || exception is UnauthorizedAccessException)
            {
                LogHelper.Error(exception, "The folder " + directoryPath + " could not be deleted.", true);
                return false;
            }
        }
    }
}
