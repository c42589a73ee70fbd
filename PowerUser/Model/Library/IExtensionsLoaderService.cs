using System.Collections.Generic;

namespace PowerUser.Model.Library
{
    /// <summary>
    /// Loads the installed extensions of the library.
    /// </summary>
    public interface IExtensionsLoaderService
    {
        /// <summary>
        /// Gets the installed extensions of the library, loaded once.
        /// </summary>
        /// <returns>The extensions.</returns>
        IReadOnlyList<IPuLibraryExtension> GetLibraryExtensions();
    }
}
