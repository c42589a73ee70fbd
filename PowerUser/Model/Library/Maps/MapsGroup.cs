using System;
using System.Collections.Generic;
using PowerUser.Model.Serialization.Charts;
using PuCommon.Model.Versions.Office.PU;

namespace PowerUser.Model.Library.Maps
{
    /// <summary>
    /// The data of the group of shapes of a map, kept serialized with the map: the range of its data and its look.
    /// </summary>
    public class MapsGroup : TaskPaneShapeGroup
    {
        /// <summary>
        /// Creates the data of a map.
        /// </summary>
        /// <param name="versionManager">The version manager, whose current version is taken when no version is given.</param>
        /// <param name="rangeName">The name of the range of the map's data.</param>
        /// <param name="version">The Power-user version that made the map.</param>
        public MapsGroup(IVersionManager versionManager, string rangeName, Version version)
            : base(versionManager, rangeName, version)
        {
        }

        /// <summary>
        /// Gets or sets the colour of the map (HTML notation).
        /// </summary>
        public string HexaColor { get; set; }

        /// <summary>
        /// Gets or sets the colour of the outlines of the areas (HTML notation).
        /// </summary>
        public string OutlineHexaColor { get; set; }

        /// <summary>
        /// Gets or sets the colour of the lowest value when the map is coloured in a gradient (HTML notation).
        /// </summary>
        public string GradientColor { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the map is coloured in a gradient, from the gradient colour at its lowest
        /// value to its colour at its highest, rather than by ranges.
        /// </summary>
        public bool IsGradientColor { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the values are shown on the areas.
        /// </summary>
        public bool ShowValues { get; set; }

        /// <summary>
        /// Gets or sets the ranges of values and their colours.
        /// </summary>
        public List<RangeSettings> Ranges { get; set; } = new List<RangeSettings>();
    }
}
