using System;

namespace PuCommon.Model.Versions.Office.PU
{
    /// <summary>
    /// Tells the version of Power-user.
    /// </summary>
    public interface IVersionManager
    {
        /// <summary>
        /// The version of Power-user that runs.
        /// </summary>
        Version CurrentVersion { get; }
    }
}
