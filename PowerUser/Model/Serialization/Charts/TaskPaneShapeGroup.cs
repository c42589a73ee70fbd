using System;
using PuCommon.Model.Versions.Office.PU;

namespace PowerUser.Model.Serialization.Charts
{
    /// <summary>
    /// The data of a group of shapes edited in a task pane (a chart, a map), kept serialized in the group's alternative text:
    /// the named range it is built from and the Power-user version that built it.
    /// </summary>
    public class TaskPaneShapeGroup
    {
        /// <summary>
        /// Creates the data of a group of shapes.
        /// </summary>
        /// <param name="versionManager">The version manager, whose current version is taken when no version is given.</param>
        /// <param name="rangeName">The name of the range the group is built from.</param>
        /// <param name="version">The Power-user version that built the group.</param>
        public TaskPaneShapeGroup(IVersionManager versionManager, string rangeName, Version version)
        {
            RangeName = rangeName;
            Version = (version ?? versionManager.CurrentVersion)?.ToString();
        }

        /// <summary>
        /// Gets or sets the name of the range the group is built from.
        /// </summary>
        public string RangeName { get; set; }

        /// <summary>
        /// Gets or sets the Power-user version that built the group.
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// Gets the Power-user version that built the group (1.0 when the group does not tell it).
        /// </summary>
        /// <returns>The version.</returns>
        public Version GetVersion()
        {
            return System.Version.TryParse(Version, out var version) ? version : new Version(1, 0);
        }
    }
}
