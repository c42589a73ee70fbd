using System.IO;
using PowerUser.Model.Documents;
using PuCommon.Model.IO;

namespace PowerUser.Model.Office
{
    /// <summary>
    /// The application of the add-in and the files and folders that the whole add-in shares (one instance).
    /// </summary>
    public sealed class OfficeGlobals : IOfficeGlobals, ILibraryFolders
    {
        private OfficeGlobals()
        {
        }

        /// <summary>
        /// Gets the instance.
        /// </summary>
        public static OfficeGlobals Instance { get; } = new OfficeGlobals();

        /// <summary>
        /// Gets or sets the Power-user application of the add-in.
        /// </summary>
        public IPuOfficeApplication PuOfficeApplication { get; set; }

        /// <summary>
        /// Gets the path of the user settings file, in the technical documents folder.
        /// </summary>
        public string UserSettingsFile => Path.Combine(PowerUserFoldersProviders.GetTechnicalDocumentsFolderPath(), "UserSettings.xml");

        /// <summary>
        /// Gets the path of the keyboard shortcuts file of the user, in the technical documents folder.
        /// </summary>
        public string ShortcutSettingsFile => Path.Combine(PowerUserFoldersProviders.GetTechnicalDocumentsFolderPath(), "Shortcuts.xml");

        /// <summary>
        /// Gets the path of the keyboard shortcuts file shared by all the users of the machine (set by the company).
        /// </summary>
        public string SharedShortcutSettingsFile => Path.Combine(PowerUserFoldersProviders.GetSharedDocumentsFolderPath(), "Shortcuts.xml");

        /// <summary>
        /// Gets the folder of the Excel templates library (created if missing).
        /// </summary>
        public string ExcelTemplatesFolder => GetTechnicalFolder("Templates", "Excel");

        /// <summary>
        /// Gets the folder of the Word templates library (created if missing).
        /// </summary>
        public string WordTemplatesFolder => GetTechnicalFolder("Templates", "Word");

        /// <inheritdoc cref="ILibraryFolders.ExcelStylesFolderPath" />
        public string ExcelStylesFolderPath => GetTechnicalFolder("Libraries", "Excel styles");

        private static string GetTechnicalFolder(params string[] parts)
        {
            string folder = ApplicationPaths.TechnicalDocumentsFolderPath;
            foreach (string part in parts)
            {
                folder = Path.Combine(folder, part);
            }

            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}
