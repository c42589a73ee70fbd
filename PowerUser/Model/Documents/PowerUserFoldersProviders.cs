using System;
using System.IO;
using PowerUser.Model.UserSettings;

namespace PowerUser.Model.Documents
{
    /// <summary>
    /// Gives the folders where Power-user keeps its files, before <see cref="PuCommon.Model.IO.ApplicationPaths"/> is set from them.
    /// </summary>
    public static class PowerUserFoldersProviders
    {
        private const string POWER_USER_FOLDER = "Power-user";
        private const string ICONS_FOLDER = "My icons";
        private const string PICTURES_FOLDER = "My pictures";

        /// <summary>
        /// Gets the temporary folder of Power-user (created if missing).
        /// </summary>
        /// <returns>The folder path.</returns>
        public static string GetTempFolderPath()
        {
            return CreateFolder(Path.Combine(Path.GetTempPath(), POWER_USER_FOLDER));
        }

        /// <summary>
        /// Gets the technical documents folder: settings, themes and libraries of the user, in the roaming application data (created if missing).
        /// </summary>
        /// <returns>The folder path.</returns>
        public static string GetTechnicalDocumentsFolderPath()
        {
            return CreateFolder(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), POWER_USER_FOLDER));
        }

        /// <summary>
        /// Gets the personal documents folder: the folder the user chose in the settings, else Power-user in the user's documents (created if missing).
        /// </summary>
        /// <param name="userSettings">The Power-user user settings.</param>
        /// <returns>The folder path.</returns>
        public static string GetPersonalDocumentsFolderPath(IUserSettingsManagerPu userSettings)
        {
            string folder = userSettings.PersonalDocumentsFolder;
            if (string.IsNullOrWhiteSpace(folder))
            {
                folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), POWER_USER_FOLDER);
            }

            return CreateFolder(folder);
        }

        /// <summary>
        /// Gets the folder of the user's icons, beside his file templates in the personal documents folder (created if missing).
        /// </summary>
        /// <param name="userSettings">The Power-user user settings.</param>
        /// <returns>The folder path.</returns>
        public static string GetIconsFolderPath(IUserSettingsManagerPu userSettings)
        {
            return CreateFolder(Path.Combine(GetPersonalDocumentsFolderPath(userSettings), ICONS_FOLDER));
        }

        /// <summary>
        /// Gets the folder of the user's pictures, beside his file templates in the personal documents folder (created if missing).
        /// </summary>
        /// <param name="userSettings">The Power-user user settings.</param>
        /// <returns>The folder path.</returns>
        public static string GetPicturesFolderPath(IUserSettingsManagerPu userSettings)
        {
            return CreateFolder(Path.Combine(GetPersonalDocumentsFolderPath(userSettings), PICTURES_FOLDER));
        }

        /// <summary>
        /// Gets the folder shared by all the users of the machine, where a company puts its settings (not created).
        /// </summary>
        /// <returns>The folder path.</returns>
        public static string GetSharedDocumentsFolderPath()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), POWER_USER_FOLDER);
        }

        private static string CreateFolder(string folder)
        {
            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}
