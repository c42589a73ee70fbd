namespace PowerUser.Model.UserSettings
{
    /// <summary>
    /// The value of a text user setting (numbers and paths are kept as text too).
    /// </summary>
    public sealed class PuStringSetting
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PuStringSetting"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public PuStringSetting(string value)
        {
            Value = value;
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        public string Value { get; set; }
    }
}
