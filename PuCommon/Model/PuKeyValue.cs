namespace PuCommon.Model
{
    /// <summary>
    /// A key with its value, as Power-user stores it (in JSON) in the alternative text of a shape.
    /// </summary>
    public class PuKeyValue
    {
        /// <summary>
        /// Creates a key with its value.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        public PuKeyValue(string key, string value)
        {
            Key = key;
            Value = value;
        }

        /// <summary>
        /// The key.
        /// </summary>
        public string Key { get; }

        /// <summary>
        /// The value.
        /// </summary>
        public string Value { get; }
    }
}
