using System;
using System.IO;
using Newtonsoft.Json;

namespace PowerUser.Model.Library.Templates
{
    /// <summary>
    /// A library of templates that the user configured: a file, the name shown for it and when it was added. Kept in the
    /// user settings.
    /// </summary>
    public class CategorizedTemplates
    {
        /// <summary>
        /// Creates a library for a file, named after the file.
        /// </summary>
        /// <param name="filePath">The file.</param>
        /// <param name="dateAdded">When the library was added.</param>
        public CategorizedTemplates(string filePath, DateTime dateAdded)
        {
            FilePath = filePath;
            DateAdded = dateAdded;
            Name = Path.GetFileNameWithoutExtension(filePath);
        }

        [JsonConstructor]
        private CategorizedTemplates()
        {
        }

        /// <summary>
        /// Gets or sets the file of the library.
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// Gets or sets the name shown for the library.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets when the library was added.
        /// </summary>
        public DateTime DateAdded { get; set; }
    }
}
