using System.Collections.Generic;
using System.Linq;
using PuCommon.Model.Serialization;

namespace PuCommon.Model.Library.Charts
{
    /// <summary>
    /// What Power-user keeps in a chart of its library (as JSON, in the alternative text of a hidden shape of the
    /// chart): the features it adds to the chart.
    /// </summary>
    [PuSerializable]
    public class ExtensionChartInformation
    {
        /// <summary>
        /// Creates the information of a chart.
        /// </summary>
        /// <param name="extensionChartFeatures">The features of the chart.</param>
        public ExtensionChartInformation(IEnumerable<PuExtensionChartFeature> extensionChartFeatures)
        {
            ExtensionChartFeatures = extensionChartFeatures?.ToList() ?? new List<PuExtensionChartFeature>();
        }

        /// <summary>
        /// The features of the chart.
        /// </summary>
        public List<PuExtensionChartFeature> ExtensionChartFeatures { get; }
    }
}
