using System.IO;
using System.Reflection;
using PuCommon.Model.IO;

namespace PuCommon.Model.Resources
{
    /// <summary>
    /// Writes the resources embedded in assemblies to files, for Office to open them.
    /// </summary>
    public static class EmbeddedResourceHelper
    {
        /// <summary>
        /// Writes an embedded resource to a file named after the resource: its last two parts, e.g.
        /// "Maps.World.xlsx" gives "World.xlsx".
        /// </summary>
        /// <param name="assembly">The assembly that embeds the resource.</param>
        /// <param name="resourceName">The full name of the resource.</param>
        /// <param name="folderPath">The folder of the file; empty for the temporary folder of the add-in.</param>
        /// <returns>The path of the file.</returns>
        /// <exception cref="FileNotFoundException">The assembly embeds no such resource.</exception>
        public static string UnStreamAsFile(Assembly assembly, string resourceName, string folderPath = "")
        {
            string folder = string.IsNullOrEmpty(folderPath) ? ApplicationPaths.TempFolderPath : folderPath;
            Directory.CreateDirectory(folder);
            string filePath = Path.Combine(folder, GetFileName(resourceName));
            using (Stream resource = assembly.GetManifestResourceStream(resourceName))
            {
                if (resource == null)
                {
                    throw new FileNotFoundException($"The assembly {assembly.GetName().Name} embeds no resource {resourceName}.", resourceName);
                }

                using (FileStream file = File.Create(filePath))
                {
                    resource.CopyTo(file);
                }
            }

            return filePath;
        }

        private static string GetFileName(string resourceName)
        {
            string extension = Path.GetExtension(resourceName);
            string withoutExtension = Path.GetFileNameWithoutExtension(resourceName);
            int lastDot = withoutExtension.LastIndexOf('.');
            return (lastDot < 0 ? withoutExtension : withoutExtension.Substring(lastDot + 1)) + extension;
        }
    }
}
