/*
 * Builds a MapsGroup from a map's JSON object and fills gaps left by older data: no version
 * becomes 1.0, missing flags become false and missing ranges an empty list. It only reads; writing
 * is left to the serializer.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PuCommon.Model.Versions.Office.PU;

namespace PowerUser.Model.Library.Maps
{
    /// <summary>
    /// Reads the data of a map, also as written by older versions (no version, no look).
    /// </summary>
    public class MapsGroupJsonConverter : JsonConverter
    {
        /// <summary>
        /// Handed to every MapsGroup this converter builds.
        /// </summary>
        private readonly IVersionManager _versionManager;

        /// <summary>
        /// Creates the converter.
        /// </summary>
        /// <param name="versionManager">The version manager given to the maps read.</param>
        public MapsGroupJsonConverter(IVersionManager versionManager)
        {
            _versionManager = versionManager;
        }

        /// <inheritdoc />
        public override bool CanWrite => false;

        /// <inheritdoc />
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(MapsGroup);
        }

        /// <inheritdoc />
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // A JSON null gives null instead of an empty map.
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            var json = JObject.Load(reader);
            // A missing or unreadable version, such as "abc", falls back to 1.0.
            var version = Version.TryParse((string)json[nameof(MapsGroup.Version)], out var parsed) ? parsed : new Version(1, 0);
            // Missing colours stay null, and missing Ranges become an empty list, so callers can
            // count ranges without checking for null.
            return new MapsGroup(_versionManager, (string)json[nameof(MapsGroup.RangeName)], version)
            {
                HexaColor = (string)json[nameof(MapsGroup.HexaColor)],
                OutlineHexaColor = (string)json[nameof(MapsGroup.OutlineHexaColor)],
                GradientColor = (string)json[nameof(MapsGroup.GradientColor)],
                IsGradientColor = (bool?)json[nameof(MapsGroup.IsGradientColor)] ?? false,
                ShowValues = (bool?)json[nameof(MapsGroup.ShowValues)] ?? false,
                Ranges = json[nameof(MapsGroup.Ranges)]?.ToObject<List<RangeSettings>>() ?? new List<RangeSettings>()
            };
        }

        /// <inheritdoc />
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // Json.NET does not call this, since CanWrite is false.
            throw new NotSupportedException();
        }
    }
}
