/*
 * Tags a chart shape with its chart features so that they can be read back later. It does this by
 * adding a zero-size rectangle inside the chart and storing the serialized features in that
 * rectangle's alternative text. The features come from the constructor, or are looked up from the
 * chart's name and type when the injected collection is empty.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using PowerUser.Model.Library.Charts;
using PuCommon.Model.Library.Charts;
using PuCommon.Model.Logging;
using PuCommon.Model.Serialization;

namespace CalreNix.Model.Library.Charts.Contextual
{
    internal class WordChartInsertionPreparation : IPptShapeInsertionPreparation
    {
        private readonly IEnumerable<PuExtensionChartFeature> _chartFeatures;


        public WordChartInsertionPreparation(IEnumerable<PuExtensionChartFeature> chartFeatures)
        {
            _chartFeatures = chartFeatures;
        }

        public void PrepareShape(Shape shape)
        {
            // A shape without a chart is logged and left unchanged.
            if (shape.HasChart == MsoTriState.msoFalse)
            {
                LogHelper.Error("No chart in selected shape.");
                return;
            }

            var chartName = shape.Chart.Name;
            var chartFeatures = _chartFeatures;

            // An empty injected collection means the features are looked up from the chart itself.
            // If that lookup also finds none, no tag shape is added.
            if (!chartFeatures.Any())
            {
                var chartType = shape.Chart.ChartType;
                chartFeatures = ChartFeaturesProvider.GetChartFeatures(chartName, chartType);

                if (chartFeatures.Count() == 0)
                    return;
            }

            // The zero-size rectangle at the origin only carries data. Its fixed name marks it as
            // the chart's tag shape.
            var tagShape = shape.Chart.Shapes.AddShape(MsoAutoShapeType.msoShapeRectangle, 0, 0, 0, 0);
            tagShape.AlternativeText = new ExtensionChartInformation(chartFeatures).Serialize();
            tagShape.Name = "POWER_USER_CONTEXTUAL_SHAPES_TAG_CHART";
        }
    }
}
