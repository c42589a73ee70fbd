using System.Collections.Generic;
using PuCommon.Model.Library.Charts;

namespace ZalbeVik.Model.Library.Charts.Contextual
{
    /// <summary>
    /// Inserts a chart of the library's extensions into the active workbook.
    /// </summary>
    internal interface IExcelExtensionChartInserter
    {
        /// <summary>Copies the chart's worksheet from the source workbook into the active workbook.</summary>
        /// <param name="sourceWorkbookFilePath">The workbook that holds the chart.</param>
        /// <param name="worksheetIndex">The chart's worksheet (1-based).</param>
        /// <param name="extensionChartFeatures">The features of the chart.</param>
        /// <param name="chartName">The chart's name.</param>
        void Insert(string sourceWorkbookFilePath, int worksheetIndex, IEnumerable<PuExtensionChartFeature> extensionChartFeatures, string chartName);
    }
}
