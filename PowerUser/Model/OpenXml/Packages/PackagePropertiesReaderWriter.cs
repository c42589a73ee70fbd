using System;
using System.IO;
using System.IO.Packaging;
using System.Linq;

namespace PowerUser.Model.OpenXml.Packages
{
    /// <summary>
    /// Reads and writes the core properties of Office Open XML files (the package properties: keywords, ...).
    /// </summary>
    public static class PackagePropertiesReaderWriter
    {
        private const char KEYWORD_SEPARATOR = ';';

        /// <summary>
        /// Adds a keyword to the keywords of a file (once: a keyword already there is not added again).
        /// </summary>
        /// <param name="filePath">The Office Open XML file.</param>
        /// <param name="keyword">The keyword.</param>
        public static void AddKeywordPropertyValue(string filePath, string keyword)
        {
            using (Package package = Package.Open(filePath, FileMode.Open, FileAccess.ReadWrite))
            {
                string[] keywords = (package.PackageProperties.Keywords ?? string.Empty)
                    .Split(new[] { KEYWORD_SEPARATOR }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(k => k.Trim())
                    .Where(k => k.Length > 0)
                    .ToArray();
                if (keywords.Contains(keyword, StringComparer.Ordinal))
                {
                    return;
                }

                package.PackageProperties.Keywords = string.Join(KEYWORD_SEPARATOR + " ", keywords.Concat(new[] { keyword }));
            }
        }
    }
}
