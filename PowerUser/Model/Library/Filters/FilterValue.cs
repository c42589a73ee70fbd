namespace PowerUser.Model.Library.Filters
{
    /// <summary>
    /// A value offered in a list, with the text shown for it.
    /// </summary>
    public class FilterValue
    {
        /// <summary>
        /// Creates a value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="displayValue">The text shown for it.</param>
        public FilterValue(string value, string displayValue)
        {
            Value = value;
            DisplayValue = displayValue;
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        public string Value { get; }

        /// <summary>
        /// Gets the text shown for the value.
        /// </summary>
        public string DisplayValue { get; }

        /// <inheritdoc />
        public override string ToString()
        {
            return DisplayValue;
        }
    }
}
