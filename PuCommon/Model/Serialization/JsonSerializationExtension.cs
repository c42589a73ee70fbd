using Newtonsoft.Json;

namespace PuCommon.Model.Serialization
{
    /// <summary>
    /// JSON serialization of objects (Newtonsoft.Json).
    /// </summary>
    public static class JsonSerializationExtension
    {
        /// <summary>
        /// Serializes an object to JSON.
        /// </summary>
        /// <typeparam name="T">The type of the object.</typeparam>
        /// <param name="value">The object.</param>
        /// <returns>The JSON text.</returns>
        public static string Serialize<T>(this T value)
        {
            return JsonConvert.SerializeObject(value);
        }

        /// <summary>
        /// Deserializes an object from JSON.
        /// </summary>
        /// <typeparam name="T">The type of the object.</typeparam>
        /// <param name="json">The JSON text.</param>
        /// <param name="converters">The converters that read the types JSON.NET can't read by itself; none for the default reading.</param>
        /// <returns>The object; null for the JSON text "null" or an empty text.</returns>
        /// <exception cref="JsonException">The text is not JSON of such an object.</exception>
        public static T Deserialize<T>(this string json, params JsonConverter[] converters)
        {
            return JsonConvert.DeserializeObject<T>(json, converters);
        }
    }
}
