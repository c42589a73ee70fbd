namespace PowerUser.Model.UserSettings
{
    /// <summary>
    /// The value of a colour user setting, as an HTML colour (#RRGGBB).
    /// </summary>
    public sealed class PuColorSetting
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PuColorSetting"/> class.
        /// </summary>
        /// <param name="value">The colour (#RRGGBB).</param>
        public PuColorSetting(string value)
        {
            Value = value;
        }

        /// <summary>
        /// Gets or sets the colour (#RRGGBB).
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Gets the colour as an HTML colour in upper case with its leading #, whatever the way it was written ("c8c8c8", "#C8C8C8").
        /// </summary>
        public string HexaColor => "#" + (Value ?? string.Empty).Trim().TrimStart('#').ToUpperInvariant();
    }
}
