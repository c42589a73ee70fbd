namespace PowerUser.Model.UserSettings
{
    /// <summary>
    /// The value of a yes/no user setting.
    /// </summary>
    public sealed class PuBooleanSetting
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PuBooleanSetting"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public PuBooleanSetting(bool value)
        {
            Value = value;
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        public bool Value { get; set; }
    }
}
