/*
 * Turns a selected worksheet range into a chart for Excel-based chart managers, with subclasses
 * supplying the chart-specific validation and drawing. CreateChart<T> shows a progress message,
 * names the range, reduces it to a PuAddress and hands that to the abstract CreateChart overload;
 * on success it may open the chart task pane. IsDataAreaValid runs the subclass check before
 * scanning every cell. FillSeries and the two FillCategories overloads read label text from the
 * header row or column next to the data. Saved charts are traced back to their data through
 * GetHistoricalRange.
 */
using PowerUser.Model.ExcelCharts;
using PowerUser.Model.License;
using PowerUser.Model.Serialization.Charts;
using PowerUser.Model.TaskPane;
using ZalbeVik.Model.COM;
using ZalbeVik.Model.Helpers;
using PuCommon.Model.Coloring;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Progress;
using PuCommon.Model.Serialization;
using PuCommon.Model.Versions.Office.PU;
using SelveRel.Office;
using ElroFen.Properties;
using System;
using System.Collections.Generic;
using Excel = Microsoft.Office.Interop.Excel;

namespace ZalbeVik.Model.ExcelCharts
{
    /// <summary>
    /// Holds the injected services that are shared by the selection helpers, the validation code
    /// and the subclass drawing code.
    /// </summary>
    internal abstract class ChartManagerExcel : ChartManager
    {
        private readonly INotificationManager _notificationManager;
        private readonly ITaskPaneManagerService _taskPaneManagerService;
        protected readonly IVersionManager VersionManager;

        /// <summary>
        /// Stores each service as given, with no null checks, so a null dependency only fails when
        /// a member first uses it.
        /// </summary>
        protected ChartManagerExcel(ITaskPaneManagerService taskPaneManagerService,
                                    IOfficeColorManager colorManager,
                                    IVersionManager versionManager,
                                    INotificationManager notificationManager,
                                    IWorkbookManager workbookManager,
                                    IWorksheetHelper worksheetHelper)
        {
            _taskPaneManagerService = taskPaneManagerService;
            ColorManager = colorManager;
            VersionManager = versionManager;
            _notificationManager = notificationManager;
            WorkbookManager = workbookManager;
            WorksheetHelper = worksheetHelper;
        }

        protected IOfficeColorManager ColorManager { get; }
        protected IWorkbookManager WorkbookManager { get; }
        protected IWorksheetHelper WorksheetHelper { get; }

        protected override void UnSelectShapes()
        {
            WorksheetHelper.UnSelectShapes();
        }

        protected override IOfficeShape GetFirstSelectedShape()
        {
            return WorksheetHelper.GetFirstSelectedExcelShape();
        }

        /// <summary>
        /// Searches the whole workbook, keyed on ChartShapeName, unlike the selection helpers,
        /// which rely on WorksheetHelper.
        /// </summary>
        protected override List<IOfficeShape> GetShapesWithAlternativeText()
        {
            return WorkbookManager.GetShapesWithAlternativeText(ChartShapeName);
        }

        protected override List<IOfficeShape> GetSelectedShapes()
        {
            return WorksheetHelper.GetSelectedShapes();
        }

        /// <summary>
        /// Returns false for a wrong settings type or a thrown exception instead of throwing, so
        /// callers only see success or failure. It also renames the caller's PuRange as a side
        /// effect.
        /// </summary>
        protected bool CreateChart<T>(T ecs, string dataSheetName, string chartSheetName, PuRange range)
        {
            try
            {
                // T is unconstrained here, so the settings type is only checked at run time;
                // anything that is not a ChartSettings is logged and rejected.
                if (!(ecs is ChartSettings chartSettings))
                {
                    LogHelper.Warning($"An error occurred while creating the {ChartName} chart");
                    return false;
                }
                ProgressManager.Show(GetProgressMessage(chartSettings));
                var rangeName = GetRangeName();
                // The name is set before the address is built so that the PuAddress records the
                // name the chart will refer to.
                range.Name = rangeName;
                var puAddressData = GetPuAddressData(chartSettings, dataSheetName, range, rangeName);

                var result = CreateChart(puAddressData, dataSheetName, chartSheetName, chartSettings);

                // The task pane opens only when all three conditions hold: drawing succeeded, the
                // settings request a refresh, and the license is valid.
                if (result && chartSettings.ShouldRefreshPane && LicenseManager.Instance.IsValidLicense)
                {
                    _taskPaneManagerService.ShowTaskPane(ChartTaskPaneEnum);
                }

                return result;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
            finally
            {
                // This runs on every exit path, including the early type-check return where Show
                // was never called.
                ProgressManager.Close();
            }
        }

        /// <summary>
        /// Excludes the first row and first column of the range from the data body, leaving them
        /// for labels. Example: StartRow 3 with 5 rows gives rows 4..7, and StartColumn 2 with 4
        /// columns gives columns 3..5.
        /// </summary>
        private PuAddress GetPuAddressData(ChartSettings chartSettings, string sheetName, PuRange puRange,
            string rangeName)
        {
            var firstRow = puRange.StartRow + 1;
            var lastRow = puRange.StartRow + puRange.Rows - 1;
            var firstColumn = puRange.StartColumn + 1;
            var lastColumn = puRange.StartColumn + puRange.Columns - 1;
            return new PuAddress(chartSettings.Left, chartSettings.Top, sheetName, rangeName, firstRow,
                lastRow, firstColumn, lastColumn);
        }

        public bool HasCharts()
        {
            return WorkbookManager.HasShapesWithAlternativeText(ChartShapeName);
        }

        /// <summary>
        /// Recovers the data range of an existing chart from the JSON in its shape's alternative
        /// text. A null group, or one without a RangeName, produces a user notification, an empty
        /// sheet name and a null range, so callers must check for null.
        /// </summary>
        internal static PuRange GetHistoricalRange(IOfficeShape shape, out string dataSheetName,
                                                   IVersionManager versionManager,
                                                   INotificationManager notificationManager)
        {
            var chartShapeGroup =
                shape.AlternativeText.Deserialize<ChartShapeGroup>(new ChartShapeGroupJsonConverter(versionManager));
            if (chartShapeGroup?.RangeName == null)
            {
                notificationManager.AddNotification(new LeftPositionNotification(
                    Translations
                        .NOTIFICATION_TEXT_THIS_CHART_WAS_CREATED_WITH_AN_OLDER_VERSION_OF_ZALTAVAN_AND_CANNOT_BE_DYNAMICALLY_REFRESHED_RE_CREATE_IT_WITH_YOUR_CURRENT_VERSION_TO_ENABLE_THE_REFRESH,
                    Translations
                        .NOTIFICATION_TITLE_THIS_CHART_WAS_CREATED_WITH_AN_OLDER_VERSION_OF_POWER_USER_AND_CANNOT_BE_DYNAMICALLY_REFRESHED_RE_CREATE_IT_WITH_YOUR_CURRENT_VERSION_TO_ENABLE_THE_REFRESH));
                // The out parameter has to be assigned on this path as well, so it receives an
                // empty string rather than a sheet name.
                dataSheetName = string.Empty;
                return null;
            }

            return ChartHelper.GetRange(chartShapeGroup.RangeName, out dataSheetName);
        }

        /// <summary>
        /// Converts an absolute sheet row into a zero-based offset within the data before picking a
        /// colour. Example: row 7 with StartRow 4 gives offset 3.
        /// </summary>
        internal PuColor GetDefaultColor(PuAddress puAddress, int rowIndex, IOfficeColorManager colorManager)
        {
            var rIndex = rowIndex - puAddress.StartRow;
            return GetDefaultColor(rIndex, colorManager);
        }

        /// <summary>
        /// Appends one series per data row, or per data column when isRow is false, to the caller's
        /// list without clearing it first. Each name is the cell's displayed Text in the column
        /// left of the data, or in the row above it. Each index is that row's or column's weight
        /// divided by the total weight.
        /// </summary>
        protected void FillSeries(string sheetName,
                                  PuAddress puAddressData,
                                  List<PuExcelChartSeries> companySeries,
                                  bool isRow = true)
        {
            // The sheet is looked up by name in the active workbook, so the data sheet has to
            // belong to whichever workbook is active at call time.
            var sheet = ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(sheetName);
            if (isRow)
            {
                for (var row = puAddressData.StartRow; row <= puAddressData.LastRow; row++)
                {
                    var rowWeight = puAddressData.GetRowWeight(row);
                    var index = rowWeight / puAddressData.GetTotalWeight();
                    var ecs = new PuExcelChartSeries(
                        (string)((Excel.Range)sheet.Cells[row, puAddressData.StartColumn - 1]).Text, rowWeight, index);
                    // Cells with empty text still produce a series, under the shared
                    // BlankSeriesName placeholder, so the list always holds one entry per row.
                    if (string.IsNullOrEmpty(ecs.Name))
                    {
                        ecs.Name = BlankSeriesName;
                    }

                    companySeries.Add(ecs);
                }

                return;
            }

            // Column orientation takes each label from the row above the data instead of from the
            // column to its left.
            for (var column = puAddressData.StartColumn; column <= puAddressData.LastColumn; column++)
            {
                var colWeight = puAddressData.GetColumnWeight(column);
                var index = colWeight / puAddressData.GetTotalWeight();
                var ecs = new PuExcelChartSeries((string)((Excel.Range)sheet.Cells[puAddressData.StartRow - 1, column]).Text, colWeight,
                    index);
                if (string.IsNullOrEmpty(ecs.Name))
                {
                    ecs.Name = BlankSeriesName;
                }

                companySeries.Add(ecs);
            }
        }

        /// <summary>
        /// Mirrors FillSeries with the opposite default orientation: categories run across columns
        /// unless isColumn is false. Each entry still gets a weight-share index and the blank-name
        /// fallback.
        /// </summary>
        protected void FillCategories(string sheetName,
                                      PuAddress puAddressData,
                                      List<PuExcelChartSeries> marketSeries,
                                      bool isColumn = true)
        {
            var sheet = ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(sheetName);
            if (isColumn)
            {
                for (var column = puAddressData.StartColumn; column <= puAddressData.LastColumn; column++)
                {
                    var colWeight = puAddressData.GetColumnWeight(column);
                    var index = colWeight / puAddressData.GetTotalWeight();
                    var ecs = new PuExcelChartSeries(
                        (string)((Excel.Range)sheet.Cells[puAddressData.StartRow - 1, column]).Text, colWeight, index);
                    if (string.IsNullOrEmpty(ecs.Name))
                    {
                        ecs.Name = BlankSeriesName;
                    }

                    marketSeries.Add(ecs);
                }

                return;
            }

            for (var row = puAddressData.StartRow; row <= puAddressData.LastRow; row++)
            {
                var rowWeight = puAddressData.GetRowWeight(row);
                var index = rowWeight / puAddressData.GetTotalWeight();
                var ecs = new PuExcelChartSeries(
                    (string)((Excel.Range)sheet.Cells[row, puAddressData.StartColumn - 1]).Text, rowWeight, index);
                if (string.IsNullOrEmpty(ecs.Name))
                {
                    ecs.Name = BlankSeriesName;
                }

                marketSeries.Add(ecs);
            }
        }

        /// <summary>
        /// This overload is the same walk as the one above, but it builds PuCategory entries
        /// instead of PuExcelChartSeries.
        /// </summary>
        protected void FillCategories(string sheetName, PuAddress puAddressData,
                                      List<PuCategory> marketSeriesList, bool isColumn = true)
        {
            var sheet = ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(sheetName);
            if (isColumn)
            {
                for (var column = puAddressData.StartColumn; column <= puAddressData.LastColumn; column++)
                {
                    var colWeight = puAddressData.GetColumnWeight(column);
                    var index = colWeight / puAddressData.GetTotalWeight();
                    var ecs = new PuCategory(
                        (string)((Excel.Range)sheet.Cells[puAddressData.StartRow - 1, column]).Text, colWeight, index);
                    if (string.IsNullOrEmpty(ecs.Name))
                    {
                        ecs.Name = BlankSeriesName;
                    }

                    marketSeriesList.Add(ecs);
                }

                return;
            }

            for (var row = puAddressData.StartRow; row <= puAddressData.LastRow; row++)
            {
                var rowWeight = puAddressData.GetRowWeight(row);
                var index = rowWeight / puAddressData.GetTotalWeight();
                var ecs = new PuCategory(
                    (string)((Excel.Range)sheet.Cells[row, puAddressData.StartColumn - 1]).Text, rowWeight, index);
                if (string.IsNullOrEmpty(ecs.Name))
                {
                    ecs.Name = BlankSeriesName;
                }

                marketSeriesList.Add(ecs);
            }
        }

        /// <summary>
        /// Stops at the first bad cell and reports one notification, so later problems only show up
        /// on the next attempt. Empty cells pass both checks.
        /// </summary>
        internal bool IsDataAreaValid(PuAddress puAddressData)
        {
            if (!IsChartDataAreaValid(puAddressData))
            {
                return false;
            }

            foreach (Excel.Range c in puAddressData.Range)
            {
                // Text that does not parse as a number is rejected, and the cell address is logged
                // to help locate it.
                if (!(c.Value is null) && !Helper.IsDouble(c.Value.ToString()))
                {
                    _notificationManager.AddNotification(new LeftPositionNotification(
                        string.Format(Translations.NOTIFICATION_TEXT_X_CHART_SHOULD_CONTAIN_NUMERIC_VALUES_ONLY,
                            ChartName),
                        Translations.NOTIFICATION_TITLE_X_CHART_SHOULD_CONTAIN_NUMERIC_VALUES_ONLY));
                    LogHelper.Warning($"Wrong format in {c.get_Address()}");
                    return false;
                }

                // Negative numbers are refused for every chart type except Scatter. Zero passes,
                // because the test is strictly less than zero.
                if (!(c.Value is null) && Convert.ToDouble(c.Value.ToString()) < 0 && ChartType != ChartType.Scatter)
                {
                    _notificationManager.AddNotification(new LeftPositionNotification(
                        string.Format(
                            Translations.NOTIFICATION_TEXT_X_CHART_CAN_T_HAVE_NULL_OR_NEGATIVE_VALUES,
                            ChartName),
                        Translations.NOTIFICATION_TITLE_X_CHART_CAN_T_HAVE_NULL_OR_NEGATIVE_VALUES));
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Chart-specific shape rules, such as the minimum number of rows or columns, belong here.
        /// This check runs before any cell is inspected.
        /// </summary>
        protected abstract bool IsChartDataAreaValid(PuAddress puAddressData);

        /// <summary>
        /// Draws the chart from the prepared address. The boolean it returns is what
        /// CreateChart&lt;T&gt; reports, and it decides whether the task pane is shown.
        /// </summary>
        protected abstract bool CreateChart<T>(PuAddress puAddressData,
                                               string dataSheetName,
                                               string chartSheetName,
                                               T excelChartSettings)
            where T : ChartSettings;
    }
}
