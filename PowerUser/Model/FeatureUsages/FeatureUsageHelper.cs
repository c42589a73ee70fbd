using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using PowerUser.Model.Documents;
using PuCommon.Model.Logging;

namespace PowerUser.Model.FeatureUsages
{
    /// <summary>
    /// Counts how many times each feature is used, in a JSON file of the technical documents folder.
    /// </summary>
    public static class FeatureUsageHelper
    {
        private const string FEATURE_USAGES_FILE = "FeatureUsages.json";

        private static readonly object _lock = new object();

        /// <summary>
        /// Adds usages of a feature to its count.
        /// </summary>
        /// <param name="featureKey">The key of the feature (e.g. EXCEL.FLIP_RANGE.FLIP).</param>
        /// <param name="count">The number of usages (e.g. the number of cells changed).</param>
        public static void Update(string featureKey, int count = 1)
        {
            if (string.IsNullOrEmpty(featureKey) || count <= 0)
            {
                return;
            }

            string file = Path.Combine(PowerUserFoldersProviders.GetTechnicalDocumentsFolderPath(), FEATURE_USAGES_FILE);
            lock (_lock)
            {
                try
                {
                    Dictionary<string, long> usages = File.Exists(file)
                        ? JsonConvert.DeserializeObject<Dictionary<string, long>>(File.ReadAllText(file)) ?? new Dictionary<string, long>()
                        : new Dictionary<string, long>();
                    usages.TryGetValue(featureKey, out long total);
                    usages[featureKey] = total + count;
                    File.WriteAllText(file, JsonConvert.SerializeObject(usages, Formatting.Indented));
                }
                catch (Exception exception) when (exception is IOException || exception is UnauthorizedAccessException || exception is JsonException)
                {
                    LogHelper.Error(exception, $"The usage of '{featureKey}' could not be counted", true);
                }
            }
        }
    }
}
