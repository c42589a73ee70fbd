using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using PowerUser.Model.Documents;

namespace PowerUser.Model.Library.Templates
{
    /// <summary>
    /// A template file of a library the user configured, with the place of its preview picture.
    /// </summary>
    public class SharedTemplate
    {
        private const string PREVIEWS_FOLDER = "Template previews";

        /// <summary>
        /// Creates the template of a configured library.
        /// </summary>
        /// <param name="categorizedTemplates">The configured library.</param>
        public SharedTemplate(CategorizedTemplates categorizedTemplates)
        {
            Name = categorizedTemplates.Name;
            LocalPath = categorizedTemplates.FilePath;
            Extension = Path.GetExtension(categorizedTemplates.FilePath);
            PreviewLocalPath = Path.Combine(PowerUserFoldersProviders.GetTempFolderPath(), PREVIEWS_FOLDER,
                GetFileKey(categorizedTemplates.FilePath) + ".png");
        }

        /// <summary>
        /// Gets the name shown for the template.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Gets the template file.
        /// </summary>
        public string LocalPath { get; }

        /// <summary>
        /// Gets the extension of the template file (with its dot).
        /// </summary>
        public string Extension { get; }

        /// <summary>
        /// Gets the file of the template's preview picture.
        /// </summary>
        public string PreviewLocalPath { get; }

        private static string GetFileKey(string filePath)
        {
            using (var sha = SHA1.Create())
            {
                var hash = sha.ComputeHash(Encoding.UTF8.GetBytes(filePath.ToUpperInvariant()));
                return BitConverter.ToString(hash).Replace("-", string.Empty);
            }
        }
    }
}
