using System;

namespace PowerUser.Model.Installer
{
    /// <summary>
    /// Knows the versions of Power-user that can be installed.
    /// </summary>
    public interface IInstallationService
    {
        /// <summary>
        /// Asks the Power-user servers for the latest version of Power-user.
        /// </summary>
        /// <returns>The latest version, or null when the servers can't tell.</returns>
        Version GetLatestVersion();
    }
}
