using System;
using System.IO;

namespace PuCommon.Model.Helpers
{
    /// <summary>
    /// Names temporary files.
    /// </summary>
    public static class TempFileHelper
    {
        /// <summary>
        /// A new path, in the temporary folder of the user, for a file with an extension; the file is not created.
        /// </summary>
        /// <param name="extension">The extension, with its dot, e.g. ".dotm".</param>
        /// <returns>The path.</returns>
        public static string GetTempFile(string extension)
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
        }
    }
}
