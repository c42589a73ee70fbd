using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PuCommon.Model.Versions.Office.PU;

namespace PowerUser.Model.Serialization.Charts
{
    /// <summary>
    /// Reads the data of a chart's group of shapes, also as written by older versions (no range name, no version).
    /// </summary>
    public class ChartShapeGroupJsonConverter : JsonConverter
    {
        private readonly IVersionManager _versionManager;

        /// <summary>
        /// Creates the converter.
        /// </summary>
        /// <param name="versionManager">The version manager given to the groups read.</param>
        public ChartShapeGroupJsonConverter(IVersionManager versionManager)
        {
            _versionManager = versionManager;
        }

        /// <inheritdoc />
        public override bool CanWrite => false;

        /// <inheritdoc />
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(ChartShapeGroup);
        }

        /// <inheritdoc />
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            var json = JObject.Load(reader);
            var rangeName = (string)json[nameof(TaskPaneShapeGroup.RangeName)];
            var versionText = (string)json[nameof(TaskPaneShapeGroup.Version)];
            var version = Version.TryParse(versionText, out var parsed) ? parsed : new Version(1, 0);
            return new ChartShapeGroup(_versionManager, rangeName, version);
        }

        /// <inheritdoc />
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
    }
}
