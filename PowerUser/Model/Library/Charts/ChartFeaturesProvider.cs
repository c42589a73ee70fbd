using System;
using System.Collections.Generic;
using PuCommon.Model.Library.Charts;
using CoreChartType = Microsoft.Office.Core.XlChartType;
using ExcelChartType = Microsoft.Office.Interop.Excel.XlChartType;

namespace PowerUser.Model.Library.Charts
{
    /// <summary>
    /// Finds the features Power-user adds to a chart that carries no information about them yet (a chart inserted from the
    /// library before the features were kept in it): a chart whose name says "Gantt" and which is drawn as horizontal bars
    /// is a Gantt chart.
    /// </summary>
    public static class ChartFeaturesProvider
    {
        // Office's values of the horizontal bar chart types: xlBarClustered (57) to xl3DBarStacked100 (62).
        private const int FirstBarChartType = 57;
        private const int LastBarChartType = 62;

        private const string GanttNameMark = "gantt";

        /// <summary>
        /// Gets the features of a chart from its name and type.
        /// </summary>
        /// <param name="chartName">The name of the chart (without its sheet's name).</param>
        /// <param name="chartType">The type of the chart.</param>
        /// <returns>The features of the chart; none for a chart Power-user adds nothing to.</returns>
        public static IEnumerable<PuExtensionChartFeature> GetChartFeatures(string chartName, CoreChartType chartType) =>
            GetChartFeatures(chartName, (int)chartType);

        /// <summary>
        /// Gets the features of an Excel chart from its name and type.
        /// </summary>
        /// <param name="chartName">The name of the chart (without its sheet's name).</param>
        /// <param name="chartType">The type of the chart.</param>
        /// <returns>The features of the chart; none for a chart Power-user adds nothing to.</returns>
        public static IEnumerable<PuExtensionChartFeature> GetChartFeatures(string chartName, ExcelChartType chartType) =>
            GetChartFeatures(chartName, (int)chartType);

        private static IEnumerable<PuExtensionChartFeature> GetChartFeatures(string chartName, int chartType)
        {
            var features = new List<PuExtensionChartFeature>();
            if (IsGantt(chartName, chartType))
            {
                features.Add(PuExtensionChartFeature.Gantt);
            }

            return features;
        }

        private static bool IsGantt(string chartName, int chartType) =>
            !string.IsNullOrEmpty(chartName)
            && chartName.IndexOf(GanttNameMark, StringComparison.OrdinalIgnoreCase) >= 0
            && chartType >= FirstBarChartType && chartType <= LastBarChartType;
    }
}
