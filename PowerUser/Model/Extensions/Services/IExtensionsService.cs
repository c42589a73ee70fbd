using System.Collections.Generic;

namespace PowerUser.Model.Extensions.Services
{
    /// <summary>
    /// Knows the library extensions (packs of resources from the Power-user servers) installed for the user.
    /// </summary>
    public interface IExtensionsService
    {
        /// <summary>
        /// Gets the folder of the extensions (created if missing).
        /// </summary>
        string ExtensionsFolderPath { get; }

        /// <summary>
        /// Gets the names of the installed extensions.
        /// </summary>
        /// <returns>The names.</returns>
        IReadOnlyList<string> GetInstalledExtensions();
    }
}
