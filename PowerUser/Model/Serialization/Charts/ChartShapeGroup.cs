using System;
using PuCommon.Model.Versions.Office.PU;

namespace PowerUser.Model.Serialization.Charts
{
    /// <summary>
    /// The data of the group of shapes of a Power-user Excel chart (Mekko, Sankey, Tornado, Waterfall).
    /// </summary>
    public class ChartShapeGroup : TaskPaneShapeGroup
    {
        /// <summary>
        /// Creates the data of a chart's group of shapes.
        /// </summary>
        /// <param name="versionManager">The version manager, whose current version is taken when no version is given.</param>
        /// <param name="rangeName">The name of the range holding the chart's data.</param>
        /// <param name="version">The Power-user version that built the chart.</param>
        public ChartShapeGroup(IVersionManager versionManager, string rangeName, Version version)
            : base(versionManager, rangeName, version)
        {
        }
    }
}
