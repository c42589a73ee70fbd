using System;
using System.IO;
using PowerUser.Model.Office;
using PowerUser.Model.Services;
using PuCommon.Model.Logging;
using PuCommon.Model.Versions.Office.PU;

namespace PowerUser.Model.Versions.PU
{
    /// <summary>
    /// Brings the files of the user up to date when Power-user was updated: the keyboard shortcuts file of a former
    /// version, which may name actions that no longer exist, is kept as a backup and the default shortcuts apply.
    /// </summary>
    public sealed class VersionUpgradeMigration : IVersionUpdateMigration
    {
        private readonly IVersionManager _versionManager;

        /// <summary>
        /// Initializes a new instance of the <see cref="VersionUpgradeMigration"/> class.
        /// </summary>
        /// <param name="versionManager">The Power-user version manager.</param>
        public VersionUpgradeMigration(IVersionManager versionManager)
        {
            _versionManager = versionManager;
        }

        /// <inheritdoc />
        public void MigrateVersion(Version previousVersion, IOfficeGlobals officeGlobals)
        {
            if (previousVersion == null || !Version.TryParse(_versionManager.CurrentVersion?.ToString(), out Version currentVersion) || previousVersion >= currentVersion)
            {
                return;
            }

            LogHelper.Information($"Migration of the user files from Power-user {previousVersion} to {currentVersion}");
            if (previousVersion.Major < currentVersion.Major && File.Exists(officeGlobals.ShortcutSettingsFile))
            {
                string backup = officeGlobals.ShortcutSettingsFile + "." + previousVersion + ".bak";
                File.Copy(officeGlobals.ShortcutSettingsFile, backup, true);
                File.Delete(officeGlobals.ShortcutSettingsFile);
                LogHelper.Information($"Keyboard shortcuts of Power-user {previousVersion} kept in '{backup}'");
            }
        }
    }
}
