/*
 * Converts a WordMap to and from the JSON kept in a Word map shape's alternative text. Serialize
 * copies the maps group, the values of the area dictionary and the storage areas into this type,
 * then writes it with default Json.NET settings. Deserialize reads through a custom converter that
 * registers a MapsGroupJsonConverter carrying the version manager, fills a new instance from the
 * parsed object, and builds a WordMap from its three properties. The JsonProperty names fix the
 * keys that stored text relies on.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PowerUser.Model.Library.Maps;
using PuCommon.Model.Versions.Office.PU;
using PuCommon.Model.Serialization;

namespace CalreNix.Model.Library.Maps
{
    [PuSerializable]
    internal class WordMapJsonSerialization
    {
        /// <summary>
        /// The parameterless constructor is the one ReadJson uses to create the instance it fills.
        /// </summary>
        public WordMapJsonSerialization()
        {
        }

        private WordMapJsonSerialization(WordMap wordMap)
        {
            MapsGroup = wordMap.MapsGroup;
            // Only the dictionary's values are written; its keys are not stored.
            AreaMapAreas = wordMap.AreaMapAreas.Values;
            StorageMapAreas = wordMap.StorageMapAreas;
        }

        [JsonProperty("MapsGroup")]
        public MapsGroup MapsGroup { get; set; }

        [JsonProperty("AreaMapAreas")]
        public IEnumerable<PuMapArea> AreaMapAreas { get; set; }

        [JsonProperty("StorageMapAreas")]
        public List<PuMapArea> StorageMapAreas { get; set; }

        public static string Serialize(WordMap wordMap)
        {
            return JsonConvert.SerializeObject(new WordMapJsonSerialization(wordMap));
        }

        public static WordMap Deserialize(string json, IVersionManager versionManager)
        {
            var wordMapJson = json.Deserialize<WordMapJsonSerialization>(new WordMapJsonSerializationJsonConverter(versionManager));
            return new WordMap(wordMapJson.MapsGroup, wordMapJson.AreaMapAreas, wordMapJson.StorageMapAreas);
        }
    }

    internal class WordMapJsonSerializationJsonConverter : JsonConverter<WordMapJsonSerialization>
    {
        private readonly IVersionManager _versionManager;

        public WordMapJsonSerializationJsonConverter(IVersionManager versionManager)
        {
            _versionManager = versionManager;
        }

        public override void WriteJson(JsonWriter writer, WordMapJsonSerialization value, JsonSerializer serializer)
        {
            // Writing always goes through JsonConvert in Serialize, which does not use this
            // converter. Using the converter for output throws.
            throw new System.NotSupportedException();
        }

        public override WordMapJsonSerialization ReadJson(JsonReader reader, System.Type objectType,
                                                      WordMapJsonSerialization existingValue, bool hasExistingValue,
                                                      JsonSerializer serializer)
        {
            var jsonObject = JObject.Load(reader);
            // The serializer gains a MapsGroupJsonConverter, so the nested MapsGroup is read with
            // the version manager.
            serializer.Converters.Add(new MapsGroupJsonConverter(_versionManager));

            var wordMapJsonSerialization = new WordMapJsonSerialization();

            // The loaded object is copied into a new reader and Populate fills the instance.
            // Calling Deserialize for this same type would pick this converter again.
            using (var copyReader = jsonObject.CreateReader())
            {
                serializer.Populate(copyReader, wordMapJsonSerialization);
                return wordMapJsonSerialization;
            }
        }
    }
}
