using System.Collections.Generic;
using PuCommon.Model.Coloring;

namespace PowerUser.Model.Library.Maps
{
    /// <summary>
    /// The look of a map: its colour, the colour of the outlines of its areas, its ranges of values and whether the values
    /// are shown.
    /// </summary>
    public class MapSettings
    {
        /// <summary>
        /// Creates the look of a map in white.
        /// </summary>
        public MapSettings()
            : this(ColorHelper.WhiteColor)
        {
        }

        /// <summary>
        /// Creates the look of a map in a colour.
        /// </summary>
        /// <param name="color">The colour of the map.</param>
        public MapSettings(PuColor color)
        {
            Color = color;
            OutlineColor = ColorHelper.WhiteColor;
        }

        /// <summary>
        /// Gets or sets the colour of the map.
        /// </summary>
        public PuColor Color { get; set; }

        /// <summary>
        /// Gets or sets the colour of the outlines of the areas.
        /// </summary>
        public PuColor OutlineColor { get; set; }

        /// <summary>
        /// Gets or sets the colour of the lowest value when the map is coloured in a gradient.
        /// </summary>
        public PuColor GradientColor { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the map is coloured in a gradient rather than by ranges.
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
