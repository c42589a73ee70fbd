/*
 * Inserts a chart by copying a worksheet from a source workbook file into the active workbook. The
 * source file is first edited with Aspose.Cells: a hidden shape whose alternative text holds the
 * serialized extension chart features is added to its first chart, and the file is saved back to
 * disk. The file is then opened in Excel, the sheet is copied after the active sheet, the source
 * is closed unsaved, and the copy is activated. A failure while tagging is only logged, so the
 * copy still happens, just without the tag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Aspose.Cells;
using Aspose.Cells.Charts;
using Aspose.Cells.Drawing;
using PowerUser.Model.Excel;
using PowerUser.Model.Library.Charts;
using PowerUser.Model.Library.Charts.Contextual;
using PuCommon.Model.Library.Charts;
using PuCommon.Model.Logging;
using PuCommon.Model.Serialization;
using SelveRel.Excel;
using Worksheet = Microsoft.Office.Interop.Excel.Worksheet;

namespace ZalbeVik.Model.Library.Charts.Contextual
{
    internal partial class OpenedWorkbookUsingAsposeChartInserter : IExcelExtensionChartInserter
    {
        private readonly IExcelApplication _excelApplication;

        public OpenedWorkbookUsingAsposeChartInserter(IExcelApplicationProvider excelApplicationProvider)
        {
            _excelApplication = excelApplicationProvider.Application_Excel;
        }

        public void Insert(string sourceWorkbookFilePath, int worksheetIndex, IEnumerable<PuExtensionChartFeature> extensionChartFeatures, string chartName)
        {
            AddShapeTypeInChart(sourceWorkbookFilePath, worksheetIndex, extensionChartFeatures, chartName);

            // The active workbook name and sheet are read before the source is opened, because
            // opening a workbook in Excel makes it the active one.
            string currentWorkbookName = _excelApplication.ActiveWorkbook.Name;
            Worksheet currentWorksheet = _excelApplication.ActiveWorkbook.ActiveSheet;
            LogHelper.Debug($"Insert chart from workbook '{sourceWorkbookFilePath}' and worksheet at index {worksheetIndex}");
            IExcelWorkbook sourceWorkbook = _excelApplication.OpenWorkbook(sourceWorkbookFilePath, false);
            try
            {
                ((Worksheet)sourceWorkbook.Worksheets[worksheetIndex]).Copy(Type.Missing, currentWorksheet);
            }
            finally
            {
                // Closed in finally, so the source workbook does not stay open when the copy
                // throws; false closes without saving.
                sourceWorkbook.Close(false);
            }
            // The copy was placed just after currentWorksheet, so it sits at that sheet's index
            // plus one, e.g. copying after sheet 3 gives sheet 4.
            _excelApplication.Workbooks[currentWorkbookName].Sheets[currentWorksheet.Index + 1].Activate();
        }

        private void AddShapeTypeInChart(string workbookFilePath, int worksheetIndex, IEnumerable<PuExtensionChartFeature> extensionChartFeatures, string chartName)
        {
            try
            {
                Aspose.Cells.Workbook sourceWorkbook = new Aspose.Cells.Workbook(workbookFilePath);
                // worksheetIndex is one-based as used by Excel interop, while Aspose is
                // zero-based, so index 1 maps to Worksheets[0].
                Aspose.Cells.Worksheet asposeWorksheet = sourceWorkbook.Worksheets[worksheetIndex - 1];

                // When no features are passed in, they are looked up from the chart name and the
                // type of the sheet's first chart.
                if (extensionChartFeatures.Count() == 0)
                {
                    var excelChartType = GetChartTypeFromAsposeChart(asposeWorksheet.Charts[0]);
                    extensionChartFeatures = ChartFeaturesProvider.GetChartFeatures(chartName, excelChartType);
                    // If we have no features, no need to add shape
                    if (extensionChartFeatures.Count() == 0)
                    {
                        return;
                    }
                }

                LogHelper.Debug("Adding extension chart features shape in chart.");
                // A zero-sized rectangle on the sheet's first chart carries the data without
                // showing.
                Aspose.Cells.Drawing.Shape chartTypeShape = asposeWorksheet.Charts[0].Shapes.AddShape(MsoDrawingType.Rectangle, 0, 0, 0, 0, 0, 0);
                chartTypeShape.AlternativeText = new ExtensionChartInformation(extensionChartFeatures).Serialize();
                chartTypeShape.Name = "POWER_USER_CONTEXTUAL_SHAPES_TAG_CHART";
                // This overwrites the source file on disk, before Excel opens it for the copy.
                sourceWorkbook.Save(workbookFilePath);
            }
            catch (Exception ex)
            {
                LogHelper.Error("Failed to add extension chart type shape in the worksheet to insert. Some feature will be missing.");
                LogHelper.Error(ex);
            }
        }

        private static Microsoft.Office.Core.XlChartType GetChartTypeFromAsposeChart(Chart chart)
        {
            // Sums the Excel enum value of each distinct series type: when all series share one
            // type the result is that type's value, with two types it is the sum of both values,
            // and with no series it is 0.
            return (Microsoft.Office.Core.XlChartType)chart.NSeries.Select(s => s.Type)
                .Distinct()
                .Sum(chartType => (int) chartType.ToExcelEnum());
        }
    }
}
