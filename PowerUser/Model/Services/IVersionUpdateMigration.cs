using System;
using PowerUser.Model.Office;

namespace PowerUser.Model.Services
{
    /// <summary>
    /// Brings the files of the user up to date when Power-user was updated.
    /// </summary>
    public interface IVersionUpdateMigration
    {
        /// <summary>
        /// Migrates the files of the user from the version that last ran.
        /// </summary>
        /// <param name="previousVersion">The version that last saved the user settings (null on a first run).</param>
        /// <param name="officeGlobals">The files and folders of the add-in.</param>
        void MigrateVersion(Version previousVersion, IOfficeGlobals officeGlobals);
    }
}
