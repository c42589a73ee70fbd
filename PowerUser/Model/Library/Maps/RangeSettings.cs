using Newtonsoft.Json;
using PuCommon.Model.Coloring;

namespace PowerUser.Model.Library.Maps
{
    /// <summary>
    /// A range of values of a map and the colour of the areas whose value lies in it.
    /// </summary>
    public class RangeSettings
    {
        /// <summary>
        /// Creates a range.
        /// </summary>
        /// <param name="minimum">The lowest value of the range.</param>
        /// <param name="maximum">The highest value of the range.</param>
        /// <param name="hexaColor">The colour of the range (HTML notation).</param>
        public RangeSettings(double minimum, double maximum, string hexaColor)
        {
            Minimum = minimum;
            Maximum = maximum;
            HexaColor = hexaColor;
        }

        /// <summary>
        /// Gets or sets the lowest value of the range.
        /// </summary>
        public double Minimum { get; set; }

        /// <summary>
        /// Gets or sets the highest value of the range.
        /// </summary>
        public double Maximum { get; set; }

        /// <summary>
        /// Gets or sets the colour of the range (HTML notation).
        /// </summary>
        public string HexaColor { get; set; }

        /// <summary>
        /// Gets the colour of the range.
        /// </summary>
        [JsonIgnore]
        public PuColor Color => PuColor.CreateFromHtmlColor(HexaColor);

        /// <summary>
        /// Tells whether a value lies in the range.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>True if it does.</returns>
        public bool Contains(double value)
        {
            return value >= Minimum && value <= Maximum;
        }
    }
}
