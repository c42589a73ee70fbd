using System;
using System.IO;
using PuCommon.Model.Logging;

namespace PuCommon.Model.IO
{
    /// <summary>
    /// The folders of the add-in: the technical documents (installed with Power-user), the personal documents (the
    /// user's), and the temporary folder where files are opened from; set once when the add-in starts.
    /// </summary>
    public static class ApplicationPaths
    {
        /// <summary>
        /// The folder of the technical documents, installed with Power-user.
        /// </summary>
        public static string TechnicalDocumentsFolderPath { get; private set; }

        /// <summary>
        /// The folder of the user's personal documents.
        /// </summary>
        public static string PersonalDocumentsFolderPath { get; private set; }

        /// <summary>
        /// The temporary folder where the add-in writes the files it opens.
        /// </summary>
        public static string TempFolderPath { get; private set; } = Path.Combine(Path.GetTempPath(), "PowerUser");

        /// <summary>
        /// Sets the folders of the add-in and creates the temporary folder.
        /// </summary>
        /// <param name="technicalDocumentsFolderPath">The folder of the technical documents.</param>
        /// <param name="personalDocumentsFolderPath">The folder of the personal documents.</param>
        /// <param name="tempFolderPath">The temporary folder.</param>
        /// <param name="logFileName">The name of the log file, without extension.</param>
        public static void Initialize(string technicalDocumentsFolderPath, string personalDocumentsFolderPath, string tempFolderPath, string logFileName)
        {
            TechnicalDocumentsFolderPath = technicalDocumentsFolderPath;
            PersonalDocumentsFolderPath = personalDocumentsFolderPath;
            TempFolderPath = tempFolderPath;
            Directory.CreateDirectory(tempFolderPath);
        }

        /// <summary>
        /// Deletes the files and folders of the temporary folder; those in use stay.
        /// </summary>
        public static void CleanTempFolder()
        {
            if (!Directory.Exists(TempFolderPath))
            {
                return;
            }

            foreach (string file in Directory.GetFiles(TempFolderPath))
            {
                FileHelper.Delete(file);
            }

            foreach (string directory in Directory.GetDirectories(TempFolderPath))
            {
                DirectoryHelper.Delete(directory, true);
            }

            LogHelper.Trace("Temporary folder cleaned: " + TempFolderPath);
        }
    }
}
