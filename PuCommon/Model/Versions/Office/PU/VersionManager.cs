using System;

namespace PuCommon.Model.Versions.Office.PU
{
    /// <summary>
    /// Tells the version of Power-user: the version of its assemblies.
    /// </summary>
    public class VersionManager : IVersionManager
    {
        /// <inheritdoc />
        public Version CurrentVersion => typeof(VersionManager).Assembly.GetName().Version;
    }
}
