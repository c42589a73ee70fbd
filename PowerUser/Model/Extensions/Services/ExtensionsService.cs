using System.Collections.Generic;
using System.IO;
using System.Linq;
using PowerUser.Model.Documents;

namespace PowerUser.Model.Extensions.Services
{
    /// <summary>
    /// Knows the library extensions installed for the user: the packages (zip files) of the extensions folder.
    /// </summary>
    public sealed class ExtensionsService : IExtensionsService
    {
        /// <inheritdoc />
        public string ExtensionsFolderPath
        {
            get
            {
                string folder = Path.Combine(PowerUserFoldersProviders.GetTechnicalDocumentsFolderPath(), "Extensions");
                Directory.CreateDirectory(folder);
                return folder;
            }
        }

        /// <inheritdoc />
        public IReadOnlyList<string> GetInstalledExtensions()
        {
            return Directory.GetFiles(ExtensionsFolderPath, "*.zip").Select(Path.GetFileNameWithoutExtension).OrderBy(n => n).ToList();
        }
    }
}
