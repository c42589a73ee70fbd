/*
 * Builds an Excel waterfall chart from many separate rectangles, connector lines and text boxes,
 * then groups them into one named shape. Each data column becomes a stacked column and each data
 * row becomes a segment in it. CreateChartImplementation lays the columns out from left to right,
 * carrying the running total and the previous column's shapes forward so that each column starts
 * where the last one ended. Every shape stores serialized series, category or group data in its
 * alternative text. Initialize and the Initialize* helpers read that data and the shape geometry
 * back into WaterfallChartSettings. RefreshCharts uses this round trip to redraw each chart from
 * its source range and delete the old group.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using Microsoft.Office.Core;

using Microsoft.Office.Interop.Excel;

using Newtonsoft.Json;

using Point = System.Drawing.Point;
using Size = System.Drawing.Size;

using PuCommon;
using SelveRel.Office;

using PowerUser.ViewModels.Library.Charts.Contextual;
using ElroFen.Properties;

using PuCommon.Model.Notifications;

using SelveRel;

using ElroFen;
using PowerUser.Model.Notifications;
using PowerUser.Model.Excel;
using PowerUser.Model.Serialization.Charts;
using PowerUser.Model.TaskPane;
using PowerUser.ViewModels.Library.Charts;

using PowerUser.Model.ExcelCharts;
using PowerUser.ViewModels.Colors;
using PowerUser.Model.ExcelCharts.Waterfall;
using PuCommon.Model.Scientific.Geometry;
using PuCommon.Model.Serialization;
using PuCommon.Model.Scientific;
using PuCommon.Model.Helpers;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.COM;
using PowerUser.Model.FeatureUsages;


using PowerUser.Model.CustomUI.Interfaces;
using PuCommon.Model.Logging;
using PuCommon.Model.Actions;
using PuCommon.Model.Coloring;
using PuCommon.Model.Email;
using PuCommon.Model.Versions.Office;
using PuCommon.Model.Versions.Office.PU;
namespace ZalbeVik.Model.ExcelCharts.Waterfall
{
    /// <summary>
    /// Shapes are told apart only by their Name strings, so the names set while drawing must match
    /// the names that the role predicates and the Initialize* readers compare against.
    /// </summary>
    class WaterfallManagerExcel : ChartManagerExcel, IWaterfallManagerExcel
    {
        /// <summary>
        /// Height in points of the segment labels and category labels; together with the 5-point
        /// margin it gives CATEGORY_HEIGHT of 15, the space reserved above the plot.
        /// </summary>
        private const float CATEGORY_LABEL_HEIGHT = 10;
        private const float CATEGORY_LABEL_MARGIN = 5;
        private const float CATEGORY_HEIGHT = CATEGORY_LABEL_HEIGHT + CATEGORY_LABEL_MARGIN;
        /// <summary>
        /// Horizontal gap between the axis end and the legend, and the offset below the range top
        /// where a newly created chart starts.
        /// </summary>
        private const float DEFAULT_LEGEND_MARGIN = 20;
        /// <summary>
        /// Side of each legend colour square; also used as the initial size of the legend label and
        /// as the height of the total text box.
        /// </summary>
        private const float SERIES_COLOR_WIDTH = 15;
        private const int DATA_LABEL_LINE_WEIGHT_MARGIN = 1;
        /// <summary>
        /// Cap on the number of decimals inferred from label text when an existing chart is read
        /// back.
        /// </summary>
        private const int MAX_DECIMALS = 9;

        /// <summary>
        /// Besides showing warnings, these services are passed on to the action behind the
        /// newer-version notification raised in Initialize.
        /// </summary>
        private readonly IEmailActions _emailActions;
        private readonly IEmailService _emailService;
        private readonly IInstallationService _installationService;
        private readonly INotificationManager _notificationManager;

        public WaterfallManagerExcel(ITaskPaneManagerService taskPaneManagerService, IOfficeColorManager colorManager,
            IInstallationService installationService, IVersionManager versionManager,
            INotificationManager notificationManager, IEmailService emailService, IEmailActions emailActions,
            IWorkbookManager workbookManager, IWorksheetHelper worksheetHelper)
            : base(taskPaneManagerService, colorManager, versionManager, notificationManager, workbookManager, worksheetHelper)
        {
            _installationService = installationService;
            _notificationManager = notificationManager;
            _emailService = emailService;
            _emailActions = emailActions;
        }

        public static string TaskPaneTitle => Translations.WATERFALL_CHART;

        public override ChartType ChartType => ChartType.WaterfallChart;

        protected override TaskPaneEnum ChartTaskPaneEnum => TaskPaneEnum.WaterfallChart;

        /// <summary>
        /// Plot height in points above the zero line. The property is static, so the value from the
        /// latest creation is shared by all instances; CreateTotalShape reads it through
        /// DataWidthMax, which ties it to that same build.
        /// </summary>
        private static float DataHeightMax
        {
            get;
            set;
        }

        /// <summary>
        /// Plot height in points below the zero line, set together with DataHeightMax at each
        /// creation.
        /// </summary>
        private static float DataHeightMin
        {
            get;
            set;
        }

        /// <summary>
        /// Plot width is three times the full plot height. With heights 200 and 66.67 it comes to
        /// 800 points.
        /// </summary>
        private static float DataWidthMax => (DataHeightMax + DataHeightMin) * 3;

        /// <summary>
        /// Name given to the final group; Initialize rejects any shape whose name differs from it.
        /// </summary>
        public override string ChartShapeName { get { return "POWER_USER_WATER_FALL_CHART"; } }

        public override string TotalChartShapeName
        {
            get { return "POWER_USER_WATER_FALL_CHART_TOTAL_SHAPE"; }
        }

        /// <summary>
        /// Reports the legend colour squares and the data bars as the shapes that carry a border.
        /// </summary>
        public override bool IsBorderShape(string shapeName)
        {
            return shapeName == "POWER_USER_WATER_FALL_CHART_SERIE_COLOR_SHAPE" ||
                   shapeName == "POWER_USER_WATER_FALL_CHART_DATA_SHAPE";
        }

        /// <summary>
        /// Interactive entry point. A null range from the prompt means the selection was cancelled,
        /// and nothing is drawn.
        /// </summary>
        public override void CreateChart()
        {
            PuRange dataPuRange = WorksheetHelper.SelectRange(ChartManager.SelectDataSourcePrompt, RangeSelectionTitle, false);

            if (dataPuRange == null)
            {
                return;
            }

            var settings = new WaterfallChartSettings();
            // Creating makes the "chart created" notification appear at the end of the build.
            // ShouldRefreshPane asks for the task pane to be refreshed.
            settings.Creating = true;
            settings.ShouldRefreshPane = true;
            // The new chart goes 40 points to the right of the selected range and 20 points below
            // its top, on the active sheet.
            settings.Left = dataPuRange.Left + dataPuRange.Width + 40;
            settings.Top = dataPuRange.Top + DEFAULT_LEGEND_MARGIN;

            string chartSheetName = ConstantsExcel.Instance.ActiveSheet.Name;
            CreateChart(settings, dataPuRange.SheetName, chartSheetName, dataPuRange);
        }

        /// <summary>
        /// Rebuilds settings from an existing chart group. Per-series settings are filled only
        /// after Initialize has loaded Series, and they are stored so that a redraw reapplies them
        /// by series name.
        /// </summary>
        public WaterfallChartSettings GetChartSettings(IOfficeShape shape, ICustomUiUpdater customUiUpdater)
        {
            var waterfallChartSettings = Initialize(shape, customUiUpdater);
            // With Creating false, a redraw does not repeat the creation notification.
            waterfallChartSettings.Creating = false;
            Dictionary<string, PuSeriesSettings> seriesSettings = GetSeriesSettings(waterfallChartSettings);
            waterfallChartSettings.SeriesSettings = seriesSettings;
            return waterfallChartSettings;
        }

        /// <summary>
        /// Typed entry used by CreateChart() and by the refresh loop; it forwards to the generic
        /// overload.
        /// </summary>
        public bool CreateChart(WaterfallChartSettings waterfallChartSettings, string dataSheetName,
            string chartSheetName, PuRange userRange)
        {
            return CreateChart<WaterfallChartSettings>(waterfallChartSettings, dataSheetName, chartSheetName, userRange);
        }

        /// <summary>
        /// Returns the name, colours and font style of the series at selectedIndex, reading the
        /// font from the chart's shapes.
        /// </summary>
        public override PuSeriesSettings GetSeriesInfos(ChartSettings chartSettings, int selectedIndex)
        {
            // An index that is negative or past the end gives null rather than an exception.
            if (chartSettings.Series.Count <= selectedIndex || selectedIndex < 0)
            {
                return null;
            }

            PuExcelSeriesViewModel excelSeriesVm = chartSettings.Series[selectedIndex];

            PuColor hexaFillColor = excelSeriesVm.FillColor.PuColor;

            PuColor hexaLabelColor = excelSeriesVm.LabelColor.PuColor;

            // Defaults used when no shape matches: not bold, not italic, size 12.
            bool isBold = false;
            bool isItalic = false;
            float labelSize = 12;

            // Data shapes and data label shapes both store a serialized PuSeries, and its Series1
            // Id links them to a series. Every item is visited, so bold or italic stays true once
            // any matching shape has it, and the size comes from the last match.
            foreach (IOfficeShape shape in chartSettings.Shape.GroupItemsOfficeShape)
            {
                var textForm = shape.AlternativeText;

                switch (shape.Name)
                {
                    case "POWER_USER_WATER_FALL_CHART_DATA_LABEL_SHAPE":
                        PuExcelSeriesViewModel textFormSeriesVm = new PuExcelSeriesViewModel
                        {
                            ExcelChartSeries = textForm.Deserialize<PuSeries>().Series1
                        };

                        // Matching is by series Id, not by name, so renamed series still find
                        // their shapes.
                        if (textFormSeriesVm.ExcelChartSeries.Id == excelSeriesVm.ExcelChartSeries.Id)
                        {
                            if (shape.FontBold == MsoTriState.msoTrue)
                            {
                                isBold = true;
                            }

                            if (shape.FontItalic == MsoTriState.msoTrue)
                            {
                                isItalic = true;
                            }

                            labelSize = shape.FontSize;
                        }

                        break;
                    case "POWER_USER_WATER_FALL_CHART_DATA_SHAPE":
                        PuExcelSeriesViewModel legendPuExcelSeriesVm = new PuExcelSeriesViewModel
                        {
                            ExcelChartSeries = textForm.Deserialize<PuSeries>().Series1
                        };

                        if (legendPuExcelSeriesVm.ExcelChartSeries.Id == excelSeriesVm.ExcelChartSeries.Id)
                        {
                            if (shape.FontBold == MsoTriState.msoTrue)
                            {
                                isBold = true;
                            }

                            if (shape.FontItalic == MsoTriState.msoTrue)
                            {
                                isItalic = true;
                            }

                            labelSize = shape.FontSize;
                        }
                        break;
                }
            }

            return new PuSeriesSettings
            {
                Name = excelSeriesVm.ExcelChartSeries.Name,
                IsBold = isBold,
                IsItalic = isItalic,
                LabelSize = labelSize,
                FillColor = hexaFillColor,
                LabelColor = hexaLabelColor
            };
        }

        /// <summary>
        /// Returns the name of the category at selectedIndex and whether it is drawn as a total, or
        /// null for an index out of range.
        /// </summary>
        public PuCategorySettings GetCategoryInfos(WaterfallChartSettings waterfallChartSettings, int selectedIndex)
        {
            if (waterfallChartSettings.Categories.Count <= selectedIndex || selectedIndex < 0)
            {
                return null;
            }

            PuChartCategoryViewModel puChartCategoryVm = waterfallChartSettings.Categories[selectedIndex];

            bool isTotal = false;

            // IsTotal becomes true only when some data shape's serialized category has the
            // selected Id and the selected category itself is flagged. A flagged category with no
            // data shapes reports false.
            foreach (IOfficeShape shape in waterfallChartSettings.Shape.GroupItemsOfficeShape)
            {
                if (shape.Name == "POWER_USER_WATER_FALL_CHART_DATA_SHAPE")
                {
                    var textForm = shape.AlternativeText;

                    PuChartCategoryViewModel categoryVm = new PuChartCategoryViewModel
                    {
                        Category = textForm.Deserialize<PuSeries>().Category
                    };

                    if (categoryVm.Category.Id == puChartCategoryVm.Category.Id)
                    {
                        if (puChartCategoryVm.Category.IsTotal)
                        {
                            isTotal = true;
                        }
                    }
                }
            }

            return new PuCategorySettings
            {
                Name = puChartCategoryVm.Category.Name,
                IsTotal = isTotal
            };
        }

        /// <summary>
        /// Reconstructs settings from a chart group's name, position, alternative text and child
        /// shapes.
        /// </summary>
        public WaterfallChartSettings Initialize(IOfficeShape shape, ICustomUiUpdater customUiUpdater)
        {
            var waterfallChartSettings = new WaterfallChartSettings();

            // A null or foreign shape yields a settings object holding only defaults, plus a log
            // warning, instead of throwing.
            if (shape == null)
            {
                LogHelper.Warning("Could not edit the waterfall chart, the selected shape is null.");
                return waterfallChartSettings;
            }
            if (shape.Name != ChartShapeName)
            {
                LogHelper.Warning("Could not edit the waterfall chart with the shape " + shape.Name + ".");
                return waterfallChartSettings;
            }

            // The background sits 7 points (2 + margin 5) left of and above everything else in the
            // group. Adding 7 back to the group position recovers the Left and Top the chart was
            // built with; for example, a group Left of 93 gives Left 100.
            waterfallChartSettings.Left = shape.Left + 2 + CATEGORY_LABEL_MARGIN;
            waterfallChartSettings.Top = shape.Top + 2 + CATEGORY_LABEL_MARGIN;

            // The group's alternative text holds the serialized ChartShapeGroup, with the source
            // range name and the version that wrote it. The converter uses VersionManager to read
            // it.
            var taskPaneShapeGroup = (TaskPaneShapeGroup)shape.AlternativeText.Deserialize<ChartShapeGroup>(
                    new ChartShapeGroupJsonConverter(VersionManager));

            // A chart written by a newer version raises a warning whose action opens the license
            // view. Reading still continues with the options this version knows.
            if (Helper.IsMoreRecentVersion(taskPaneShapeGroup.GetVersion(), VersionManager))
            {
                _notificationManager.AddNotification(new LeftPositionNotification(
                    Translations.NOTIFICATION_TEXT_SOME_OPTIONS_ARE_NOT_AVAILABLE_IN_THE_CURRENT_VERSION_PLEASE_CLICK_HERE_TO_UPDATE_POWER_USER,
                    Translations.NOTIFICATION_TITLE_SOME_OPTIONS_ARE_NOT_AVAILABLE_IN_THE_CURRENT_VERSION_PLEASE_CLICK_HERE_TO_UPDATE_POWER_USER,
                    NotificationType.Warning, () => OfficeActions.OpenAboutYourLicenseView(customUiUpdater, _installationService, VersionManager, _notificationManager, _emailService, _emailActions)));
            }

            // Resolves the stored range name to the current range and its sheet, then stores the
            // address in 'Sheet'!A1 form.
            PuRange puRange = ChartHelper.GetRange(taskPaneShapeGroup.RangeName, out var sheetName);
            waterfallChartSettings.RangeAddress = "'" + sheetName + "'" + "!" + puRange.Address;

            // Each reader scans the group's items by name. Shape is set last, so callers receive
            // the source group along with the settings.
            InitializeSeries(waterfallChartSettings, shape);
            InitializeCategories(waterfallChartSettings, shape);
            InitializeChart(waterfallChartSettings, shape);

            waterfallChartSettings.Shape = shape;

            return waterfallChartSettings;
        }

        /// <summary>
        /// Redraws every waterfall chart in the workbook with screen updating frozen; the using
        /// block restores it even if an exception escapes.
        /// </summary>
        public void RefreshCharts(ICustomUiUpdater customUiUpdater)
        {
            using (ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                RefreshChartsImplementation(customUiUpdater);
            }
        }

        /// <summary>
        /// Only the stacked bar segments count as data shapes.
        /// </summary>
        protected override bool IsDataShape(string shapeName)
        {
            return shapeName == "POWER_USER_WATER_FALL_CHART_DATA_SHAPE";
        }

        /// <summary>
        /// Both the per-segment value labels and the per-column total labels count as data labels.
        /// </summary>
        protected override bool IsDataLabelShape(string shapeName)
        {
            return shapeName == "POWER_USER_WATER_FALL_CHART_DATA_LABEL_SHAPE" ||
                shapeName == "POWER_USER_WATER_FALL_CHART_CATEGORY_LABEL_SHAPE";
        }

        /// <summary>
        /// No shape takes the series role in this chart; the legend shapes are reported by
        /// IsLegendShape instead.
        /// </summary>
        protected override bool IsSeriesShape(string shapeName)
        {
            return false;
        }

        protected override bool IsCategoryShape(string shapeName)
        {
            return shapeName == "POWER_USER_WATER_FALL_CHART_CATEGORY_SHAPE";
        }

        /// <summary>
        /// The legend consists of the colour squares and their text labels.
        /// </summary>
        protected override bool IsLegendShape(string shapeName)
        {
            return shapeName == "POWER_USER_WATER_FALL_CHART_SERIE_COLOR_SHAPE" ||
                    shapeName == "POWER_USER_WATER_FALL_CHART_SERIE_SHAPE";
        }

        /// <summary>
        /// The whole build runs with screen updating frozen, which is lifted when the using block
        /// exits, also on failure.
        /// </summary>
        protected override bool CreateChart<T>(PuAddress puAddressData, string dataSheetName, string chartSheetName, T excelChartSettings)
        {
            using (ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                return CreateChartImplementation(puAddressData, dataSheetName, chartSheetName, excelChartSettings);
            }
        }

        /// <summary>
        /// Rejects ranges that the stacking code cannot draw, and tells the user why through a
        /// warning notification.
        /// </summary>
        protected override bool IsChartDataAreaValid(PuAddress puAddressData)
        {
            // Each column must hold values of one sign, because CreateChartImplementation stacks a
            // whole column either upward or downward according to IsAllSeriesPositive.
            if (!puAddressData.HasAllMarketsTheSameNumberSign())
            {
                _notificationManager.AddNotification(new LeftPositionNotification(
                    string.Format(Translations.NOTIFICATION_TEXT_COLUMN_IN_A_X_CHART_SHOULD_ONLY_CONTAIN_POSITIVE_OR_NEGATIVE_VALUES,
                        ChartName),
                    Translations.NOTIFICATION_TITLE_COLUMN_IN_A_X_CHART_SHOULD_ONLY_CONTAIN_POSITIVE_OR_NEGATIVE_VALUES,
                    NotificationType.Warning));
                return false;
            }

            // An area with no rows or no columns is rejected as well.
            if (puAddressData.Columns <= 0 || puAddressData.Rows <= 0)
            {
                _notificationManager.AddNotification(new LeftPositionNotification(Translations.NOTIFICATION_TEXT_THE_DATA_AREA_IS_NOT_VALID,
                    Translations.NOTIFICATION_TITLE_THE_DATA_AREA_IS_NOT_VALID, NotificationType.Warning));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Draws one chart: it validates the input, scales the plot, stacks the segments column by
        /// column with labels and connectors, adds the axis, legend, total and background, and then
        /// groups and orders all the shapes. It returns false without drawing when the settings
        /// type, either sheet or the data area is invalid.
        /// </summary>
        private bool CreateChartImplementation<T>(PuAddress puAddressData, string dataSheetName, string chartSheetName, T excelChartSettings)
        {
            // The generic settings must be WaterfallChartSettings; anything else is logged and
            // rejected.
            WaterfallChartSettings waterfallChartSettings = excelChartSettings as WaterfallChartSettings;

            if (waterfallChartSettings == null)
            {
                LogHelper.Warning("An error occurred while creating the " + ChartName + " chart");
                return false;
            }

            // Each new shape joins the selection through Select(false), and the chart is grouped
            // from the selection at the end. Any prior selection is cleared first so it is not
            // pulled into the group.
            WorksheetHelper.UnSelectShapes();

            float left = waterfallChartSettings.Left;
            // Drawing starts 15 points below Top, which leaves room above the plot for the tallest
            // column's total label.
            float top = waterfallChartSettings.Top + CATEGORY_LABEL_HEIGHT + CATEGORY_LABEL_MARGIN;

            // Both sheets are looked up by name in the active workbook. If either is missing, the
            // method returns false before any shape is created.
            Worksheet chartWorksheet = ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(chartSheetName);
            if (chartWorksheet == null)
            {
                return false;
            }

            Worksheet dataWorksheet = ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(dataSheetName);
            if (dataWorksheet == null)
            {
                return false;
            }

            // Recalculates the workbook so formula cells give current values before any weight is
            // read.
            ConstantsExcel.Instance.Application.Calculate();

            // Grand total of all cells; it is the denominator of each segment's percentage.
            double totalPoids = puAddressData.GetTotalWeight();

            if (!IsDataAreaValid(puAddressData))
            {
                return false;
            }

            //Series

            List<PuExcelChartSeries> series = new List<PuExcelChartSeries>();

            // Series come from the rows and categories from the columns. The later lookups
            // series[y - StartRow] and categories[j - StartColumn] rely on that one-to-one order.
            FillSeries(dataSheetName, puAddressData, series, true);

            //Category

            List<PuCategory> categories = new List<PuCategory>();

            FillCategories(dataSheetName, puAddressData, categories, true);

            // Copies the IsTotal flags from the settings onto categories matched by name, so the
            // extreme-value scans below skip total columns.
            FillCategories(categories,
                            waterfallChartSettings.Categories.Select(p => p.Category).ToList());

            // Highest and lowest levels reached by the running total of non-total columns; each is
            // 0 or beyond, because both scans start at 0.
            float maxCurveValue = GetMaxCurveValue(puAddressData, categories);
            float minCurveValue = GetMinCurveValue(puAddressData, categories);

            // The larger extreme gets 200 points and the other side is scaled to match. For
            // example, max 300 and min -100 give 200 above and 100 * 200 / 300 ≈ 66.7 below the
            // zero line. Equal extremes give 200 on both sides.
            if (NumericExtensions.EqualsTo(maxCurveValue, minCurveValue))
            {
                DataHeightMax = 200;
                DataHeightMin = 200;
            }
            else if (Math.Abs(maxCurveValue) > Math.Abs(minCurveValue))
            {
                DataHeightMax = 200;
                DataHeightMin = Math.Abs(minCurveValue) * 200 / maxCurveValue;
            }
            else
            {
                DataHeightMax = Math.Abs(maxCurveValue) * 200 / Math.Abs(minCurveValue);
                DataHeightMin = 200;
            }

            // Address of the cell one column left of and one row above the data start; the
            // backward Find below starts its search from it.
            string startCellColumn =
                $"{ExcelCellAddressHelpers.ColumnIndexToColumnLetter(puAddressData.StartColumn - 1)}{puAddressData.StartRow - 1}";
            // Last data row and last data column, both inclusive and in worksheet numbering.
            int rowMax = puAddressData.StartRow + puAddressData.Rows - 1;
            int columnMax = puAddressData.StartColumn + puAddressData.Columns - 1;

            // Y coordinate of the zero line. Positive segments rise above it and negative segments
            // hang below it, before any stacking offsets.
            float curveMaxHeightTop = top + DataHeightMax + CATEGORY_LABEL_HEIGHT;

            float categoryWidthMax = 0;

            // The width is split into 2 * Columns + 1 equal slots, with bar and gap the same
            // width. For 3 columns and 800 points, each slot is 800 / 7 ≈ 114.3.
            float dataWidth = DataWidthMax / (puAddressData.Columns + 1 + puAddressData.Columns + 1 - 1);

            float dataSpace = dataWidth;

            // The arrays are sized to the last absolute row and column, so they are indexed
            // directly by worksheet row and column numbers.
            double[] sumRows = new double[rowMax + 1];
            double[] sumColumns = new double[columnMax + 1];
            int[] lastRowColumns = new int[columnMax + 1];
            // Finds the last used column by a backward, column-wise search for any non-empty cell,
            // then sums each data row from the first data column to that column with the worksheet
            // SUM function.
            for (int i = puAddressData.StartRow; i <= rowMax; i++)
            {
                int lastColumn = dataWorksheet.Cells
                    .Find("*", dataWorksheet.Range[startCellColumn], Type.Missing, Type.Missing,
                        XlSearchOrder.xlByColumns, XlSearchDirection.xlPrevious, Type.Missing, Type.Missing, Type.Missing).Column;
                sumRows[i] = ConstantsExcel.Instance.Application.WorksheetFunction.Sum(ConstantsExcel.Instance.Application.GetRange(ExcelCellAddressHelpers.ColumnIndexToColumnLetter(puAddressData.StartColumn) + i + ":" + ExcelCellAddressHelpers.ColumnIndexToColumnLetter(lastColumn) + i));
            }

            // Sums each data column with SUM. For each column it also records the last non-empty
            // row, found by jumping up (End xlUp) from the bottom row of the sheet.
            for (int i = puAddressData.StartColumn; i <= columnMax; i++)
            {
                sumColumns[i] = ConstantsExcel.Instance.Application.WorksheetFunction.Sum(ConstantsExcel.Instance.Application.GetRange(ExcelCellAddressHelpers.ColumnIndexToColumnLetter(i) + puAddressData.StartRow + ":" + ExcelCellAddressHelpers.ColumnIndexToColumnLetter(i) + columnMax));
                lastRowColumns[i] = ((Range)dataWorksheet.Cells[ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveSheet.Rows.Count, i]).End[XlDirection.xlUp].Row;
            }

            // Keyed by "row-column" in worksheet numbers; GetShape later looks up each column's
            // StartRow segment to place its category name.
            Dictionary<string, IOfficeShape> officeShapes = new Dictionary<string, IOfficeShape>();

            // Last shape drawn in the previous column. Its right edge plus one slot gives the next
            // column's left.
            IOfficeShape previousForm = null;

            // previousShapes holds the segments of the latest non-total column, which anchor the
            // next column. previousTotalShapes holds the segments of the latest total column, used
            // for connectors after a total.
            List<IOfficeShape> previousShapes = new List<IOfficeShape>();
            List<IOfficeShape> previousTotalShapes = new List<IOfficeShape>();

            // Direction of the latest non-total column, and whether the column just drawn was a
            // total.
            bool previousIsPositive = true;
            bool previousIsTotal = false;

            // curveTotalWeight is the running total of non-total columns. weightAncienCurve holds
            // its value just before the latest non-total column was added.
            double weightAncienCurve = 0;
            double curveTotalWeight = 0;

            // First shape drawn in the first column, and its cell; together they fix the axis
            // height.
            IOfficeShape firstXCurveForm = null;
            PuCell firstXCurveCell = null;

            // First shape drawn in the last column; its right edge ends the axis.
            IOfficeShape lastXCurveForm = null;

            Worksheet dataChartWorksheet = ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(dataSheetName);

            // Grows to the widest legend label, which sets the width of the total box.
            float legendWidthMax = 0;

            //Courbes
            for (int j = puAddressData.StartColumn; j <= columnMax; j++)
            {
                PuCategory marketSeries = categories[j - puAddressData.StartColumn];

                // Looks up the settings entry for this category by name; the first entry with that
                // name wins.
                var categoryVm = waterfallChartSettings.Categories.FirstOrDefault(c => c.Category.Name == marketSeries.Name);

                // A column is a total only if it is flagged and a non-total column has already
                // been drawn. So the first column is never a total, and previousShapes is never
                // empty in the total branch, where Aggregate would throw on an empty list.
                marketSeries.IsTotal = (categoryVm?.Category.IsTotal == true && previousShapes.Count > 0);

                // Total columns leave the running total unchanged.
                if (marketSeries.IsTotal == false)
                {
                    weightAncienCurve = curveTotalWeight;
                    curveTotalWeight += puAddressData.GetColumnWeight(j);
                }

                // The first bar starts half a slot in from Left. Each later bar starts one slot
                // after the previous bar's right edge.
                var curveLeftCoordinateCalculate = left + dataSpace / 2;

                if (j > puAddressData.StartColumn)
                {
                    // Without a previous bar there is no reference position, so the column is
                    // skipped and logged.
                    if (previousForm == null)
                    {
                        LogHelper.Warning("Previous form should not be null");
                        continue;
                    }

                    curveLeftCoordinateCalculate = previousForm.Left + previousForm.Width + dataSpace;
                }

                var localXCurveForms = new List<IOfficeShape>();

                // Validation guarantees a single sign per column, and this decides whether its
                // segments stack upward or downward.
                bool isAllSeriesPositif = puAddressData.IsAllSeriesPositive(j);

                IOfficeShape previousYCurveForm = null;

                for (int i = puAddressData.StartRow; i <= rowMax; i++)
                {
                    bool isLastForm = i == rowMax;

                    int y = i;

                    // Positive columns are walked from the last row upward. With StartRow 2 and
                    // rowMax 4, i = 2, 3, 4 gives y = 4, 3, 2. Negative columns use y = i. Either
                    // way, the first segment drawn is the row that IsExtremity treats as the
                    // column's anchor.
                    if (isAllSeriesPositif)
                    {
                        y = rowMax + puAddressData.StartRow - i;
                    }

                    PuCell cell = new PuCell((Range)dataChartWorksheet.Cells[y, j], y, j);

                    PuExcelChartSeries labelSerie = series[y - puAddressData.StartRow];

                    // The segment height uses the global scale. With heights 200 and 0 and
                    // extremes 130 and 0, a value of 100 gives 200 * 100 / 130 ≈ 153.8 points.
                    float currentCurveSize = (DataHeightMax + DataHeightMin) * (float)Math.Abs(cell.Value) / (Math.Abs(maxCurveValue) + Math.Abs(minCurveValue));

                    float currentCurveTop;

                    // Default placement relative to the zero line. It holds for the first segment
                    // of the first column, which has no previous column and no earlier segment.
                    if (cell.Value > 0)
                    {
                        currentCurveTop = curveMaxHeightTop - currentCurveSize;
                    }
                    else
                    {
                        currentCurveTop = curveMaxHeightTop;
                    }

                    // A total column redraws the previous column's level, split among its own
                    // rows.
                    if (marketSeries.IsTotal)
                    {
                        // Topmost and lowest segments of the latest non-total column.
                        IOfficeShape previousTopestForm = previousShapes.Aggregate(
                            (i1, i2) => i1.Top < i2.Top ? i1 : i2);
                        IOfficeShape previousLowestForm = previousShapes.Aggregate(
                            (i1, i2) => i1.Top + i1.Height > i2.Top + i2.Height ? i1 : i2);

                        // Total segments are scaled by the previous column's extent from the zero
                        // line, not by the global scale. If that top is 120 points above the zero
                        // line and this cell is 30 out of a column value of 60, the segment is 120
                        // * 0.5 = 60 points tall.
                        if (previousIsPositive)
                        {
                            currentCurveSize = Math.Abs(curveMaxHeightTop - previousTopestForm.Top) * ((float)Math.Abs(cell.Value) / (float)Math.Abs(marketSeries.Value));
                        }
                        else
                        {
                            currentCurveSize = Math.Abs(curveMaxHeightTop - (previousLowestForm.Top + previousLowestForm.Height)) * ((float)Math.Abs(cell.Value) / (float)Math.Abs(marketSeries.Value));
                        }

                        // Later segments of a total stack on top of the highest segment already
                        // drawn in this column. The first one ends at the bottom of the very first
                        // shape of the chart when the running total is not negative, and otherwise
                        // at the previous column's lowest edge.
                        if (localXCurveForms.Count > 0)
                        {
                            currentCurveTop = localXCurveForms.Aggregate((i1, i2) => i1.Top < i2.Top ? i1 : i2).Top - currentCurveSize;
                        }
                        else if (curveTotalWeight >= 0)
                        {
                            currentCurveTop = firstXCurveForm.Top + firstXCurveForm.Height - currentCurveSize;
                        }
                        else
                        {
                            currentCurveTop = previousLowestForm.Top + previousLowestForm.Height - currentCurveSize;
                        }

                        // The connector's direction follows the sign of the running total, and it
                        // is drawn only at the row that IsExtremity picks for that direction.
                        TryCreateConnector(puAddressData, waterfallChartSettings, y, rowMax, previousShapes, curveTotalWeight > 0, previousIsPositive, previousTopestForm, previousLowestForm, chartWorksheet, curveLeftCoordinateCalculate);
                    }
                    //Last Serie
                    else if (IsExtremity(puAddressData, y, isAllSeriesPositif, rowMax) && previousShapes.Count > 0)
                    {
                        var previousTopestForm = previousShapes.Aggregate((i1, i2) => i1.Top < i2.Top ? i1 : i2);
                        var previousLowestForm = previousShapes.Aggregate((i1, i2) => i1.Top + i1.Height > i2.Top + i2.Height ? i1 : i2);

                        // A positive column after a positive one ends at the previous top, and a
                        // negative one hangs from that top. After a negative column, the previous
                        // lowest edge is used instead: a positive segment ends there, and a
                        // negative segment starts there.
                        if (previousIsPositive)
                        {
                            if (isAllSeriesPositif)
                            {
                                currentCurveTop = previousTopestForm.Top - currentCurveSize;
                            }
                            else
                            {
                                currentCurveTop = previousTopestForm.Top;
                            }
                        }
                        else
                        {
                            if (isAllSeriesPositif)
                            {
                                currentCurveTop = previousLowestForm.Top + previousLowestForm.Height - currentCurveSize;
                            }
                            else
                            {
                                currentCurveTop = previousLowestForm.Top + previousLowestForm.Height;
                            }
                        }

                        // After a total, the connector leaves from the total column. The running
                        // total before this column (weightAncienCurve) decides whether the
                        // connector joins at the total's top or at its bottom.
                        if (previousIsTotal)
                        {
                            var previousTotalTopestForm = previousTotalShapes.Aggregate((i1, i2) => i1.Top < i2.Top ? i1 : i2);
                            var previousTotalLowestForm = previousTotalShapes.Aggregate((i1, i2) => i1.Top + i1.Height > i2.Top + i2.Height ? i1 : i2);

                            TryCreateConnector(puAddressData, waterfallChartSettings, y, rowMax, previousTotalShapes, isAllSeriesPositif, weightAncienCurve > 0, previousTotalTopestForm, previousTotalLowestForm, chartWorksheet, curveLeftCoordinateCalculate);
                        }
                        else
                        {
                            // Otherwise the connector leaves from the latest non-total column at
                            // its top or bottom, following that column's direction.
                            TryCreateConnector(puAddressData, waterfallChartSettings, y, rowMax, previousShapes, isAllSeriesPositif, previousIsPositive, previousTopestForm, previousLowestForm, chartWorksheet, curveLeftCoordinateCalculate);
                        }
                    }
                    else if (localXCurveForms.Count > 0)
                    {
                        if (isAllSeriesPositif)
                        {
                            currentCurveTop = localXCurveForms.Aggregate((i1, i2) => i1.Top < i2.Top ? i1 : i2).Top -
                                              currentCurveSize;
                        }
                        else
                        {
                            var localXCurveLowestForm = localXCurveForms.Aggregate((i1, i2) => i1.Top + i1.Height > i2.Top + i2.Height ? i1 : i2);
                            currentCurveTop = localXCurveLowestForm.Top + localXCurveLowestForm.Height;
                        }
                    }

                    // The height is taken as an absolute value, so total segments computed from
                    // negative distances still get a positive size.
                    IOfficeShape curveForm = WorksheetHelper.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle, curveLeftCoordinateCalculate, currentCurveTop, dataWidth, Math.Abs(currentCurveSize));

                    // The key uses y, the worksheet row, not the loop counter, so lookups by
                    // StartRow find the segment of the first data row.
                    officeShapes[y + "-" + j] = curveForm;
                    curveForm.Select(false);
                    curveForm.VerticalAnchor2 = MsoVerticalAnchor.msoAnchorMiddle;
                    curveForm.HorizontalAnchor2 = MsoHorizontalAnchor.msoAnchorCenter;
                    curveForm.LineWeight = 0.25f;

                    SetShapeBorder(waterfallChartSettings, curveForm);

                    // The name and the serialized PuSeries (row series plus column category) let
                    // GetSeriesInfos, GetCategoryInfos and GetSeriesLabelColor match this segment
                    // later.
                    curveForm.Name = "POWER_USER_WATER_FALL_CHART_DATA_SHAPE";

                    PuSeries shapeSeries = new PuSeries(labelSerie, marketSeries);

                    curveForm.AlternativeText = shapeSeries.Serialize();

                    //CurveLabel for data
                    IOfficeShape curveLabelForm = WorksheetHelper.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle, curveForm.Left + 1,
                        curveForm.Top + curveForm.Height / 2 - 5, curveForm.Width - 2, CATEGORY_LABEL_HEIGHT);

                    curveLabelForm.RemoveMargins();
                    curveLabelForm.VerticalAnchor2 = MsoVerticalAnchor.msoAnchorMiddle;
                    curveLabelForm.HorizontalAnchor2 = MsoHorizontalAnchor.msoAnchorCenter;
                    curveLabelForm.LineVisible = MsoTriState.msoFalse;
                    curveLabelForm.Select(false);
                    curveLabelForm.Name = "POWER_USER_WATER_FALL_CHART_DATA_LABEL_SHAPE";

                    //Il faut spécifier ici tous les membres de la serie source
                    var labelSeries = new PuExcelChartSeries(string.Empty, cell.Value, cell.Value / totalPoids) { Id = series[y - puAddressData.StartRow].Id };

                    curveLabelForm.Text = ChartManager.GetDataShapeText(labelSeries.Value, waterfallChartSettings.ExcelChartsTotalsLabelsValuesNumberIsChecked,
                        waterfallChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked, waterfallChartSettings.ExcelChartsNumberFormatsDecimalsValues,
                        labelSeries.Percentage, waterfallChartSettings.ExcelChartsTotalsLabelsPercentageIsChecked, waterfallChartSettings.ExcelChartsNumberFormatsDecimalsPercentage);

                    // The label's alternative text also carries the series value and percentage,
                    // after the bar's text was written without them.
                    shapeSeries.DataExcelChartSeries = labelSeries; 

                    curveLabelForm.AlternativeText = shapeSeries.Serialize();

                    // Saved per-series styling is applied by series name. Without it, both shapes
                    // get the default colour for the row and the label text is white.
                    if (waterfallChartSettings.SeriesSettings.TryGetValue(labelSerie.Name, out var peekSeriesSettings))
                    {
                        curveForm.FillForeColor = peekSeriesSettings.FillColor;
                        curveLabelForm.FillForeColor = peekSeriesSettings.FillColor;
                        curveLabelForm.FontFillForeColor = peekSeriesSettings.LabelColor;
                        curveLabelForm.FontSize = peekSeriesSettings.LabelSize;
                        curveLabelForm.FontBold = peekSeriesSettings.IsBold ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                        curveLabelForm.FontItalic = peekSeriesSettings.IsItalic ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                    }
                    else
                    {
                        curveForm.FillForeColor = GetDefaultColor(puAddressData, y, ColorManager);
                        curveLabelForm.FillForeColor = GetDefaultColor(puAddressData, y, ColorManager);
                        curveLabelForm.FontFillForeColor = ColorHelper.WhiteColor;
                    }

                    // A cell without a value still gets both shapes, recorded in officeShapes and
                    // in the column's list, but they are hidden.
                    if (!Helper.HasValue(labelSeries.Value))
                    {
                        curveForm.Visible = MsoTriState.msoFalse;
                        curveLabelForm.Visible = MsoTriState.msoFalse;
                    }

                    // Set only once: at the first shape drawn in the first column, which for a
                    // positive column is the last data row.
                    if (j == puAddressData.StartColumn && i == puAddressData.StartRow)
                    {
                        if (firstXCurveForm == null)
                        {
                            firstXCurveForm = curveForm;
                        }

                        if (firstXCurveCell == null)
                        {
                            firstXCurveCell = cell;
                        }
                    }

                    // Set only once: at the first shape drawn in the last column.
                    if (lastXCurveForm == null && j == columnMax)
                    {
                        lastXCurveForm = curveForm;
                    }

                    localXCurveForms.Add(curveForm);

                    // After the column's last segment, a total label is placed above the column's
                    // highest segment.
                    if (isLastForm)
                    {
                        IOfficeShape topestCurveForm = localXCurveForms.Aggregate((i1, i2) => i1.Top < i2.Top ? i1 : i2);

                        IOfficeShape localCategoryLabelForm = WorksheetHelper.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle, topestCurveForm.Left, topestCurveForm.Top, topestCurveForm.Width, CATEGORY_LABEL_HEIGHT);
                        localCategoryLabelForm.RemoveMargins();
                        localCategoryLabelForm.VerticalAnchor2 = MsoVerticalAnchor.msoAnchorMiddle;
                        localCategoryLabelForm.HorizontalAnchor2 = MsoHorizontalAnchor.msoAnchorCenter;
                        localCategoryLabelForm.LineVisible = MsoTriState.msoFalse;
                        localCategoryLabelForm.FillForeColor = ColorHelper.WhiteColor;
                        localCategoryLabelForm.FontFillForeColor = ColorHelper.BlackColor;
                        localCategoryLabelForm.Select(false);
                        localCategoryLabelForm.Name = "POWER_USER_WATER_FALL_CHART_CATEGORY_LABEL_SHAPE";

                        localCategoryLabelForm.AlternativeText = marketSeries.Serialize();
                        localCategoryLabelForm.Text = ChartManager.GetMarketShapeText(marketSeries, false, true,
                            waterfallChartSettings.ExcelChartsNumberFormatsDecimalsValues, false,
                            waterfallChartSettings.ExcelChartsNumberFormatsDecimalsPercentage, waterfallChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked);

                        // The label is created at the top segment's top, then moved up by its own
                        // height plus a 5-point margin.
                        localCategoryLabelForm.Top = topestCurveForm.Top - (localCategoryLabelForm.Height + CATEGORY_LABEL_MARGIN);

                        // Auto-size is switched on only after the label has been positioned from
                        // its fixed height.
                        localCategoryLabelForm.AutoSize = MsoAutoSize.msoAutoSizeTextToFitShape;

                        // With category totals switched off, the text is cleared, but the shape is
                        // kept for the next read-back.
                        if (!waterfallChartSettings.ExcelChartsTotalsCategoryValuesNumberIsChecked)
                        {
                            localCategoryLabelForm.Text = string.Empty;
                        }

                        // The total label is shown only when more than one series in the column
                        // has a value.
                        int numberOfSeries = puAddressData.GetSeriesWithValues(j);

                        localCategoryLabelForm.Visible = numberOfSeries > 1 ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                    }

                    previousYCurveForm = curveForm;
                }


                // The category name is placed only for a column whose StartRow segment exists. A
                // skipped column gets no name and leaves the previous-column state unchanged.
                IOfficeShape peekForm = GetShape(officeShapes, puAddressData.StartRow, j);

                if (peekForm != null)
                {
                    IOfficeShape bottomForm = localXCurveForms.Aggregate((i1, i2) => i1.Top + i1.Height > i2.Top + i2.Height ? i1 : i2);

                    // The name goes 5 points below whichever is lower, the zero line or the
                    // column's lowest segment.
                    float y = Math.Max(curveMaxHeightTop, bottomForm.Top + bottomForm.Height);

                    // The name spans the bar plus one slot and starts half a slot to the left, so
                    // it is centred under the bar.
                    IOfficeShape categoryForm = WorksheetHelper.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle, peekForm.Left - dataSpace / 2, y + 5,
                        dataWidth + dataSpace, CATEGORY_HEIGHT);
                    categoryForm.Select(false);
                    categoryForm.VerticalAnchor2 = MsoVerticalAnchor.msoAnchorTop;
                    categoryForm.WordWrap = MsoTriState.msoTrue;
                    categoryForm.FontFillForeColor = ColorHelper.BlackColor;
                    categoryForm.ParagraphFormatAlignment2 = MsoParagraphAlignment.msoAlignCenter;
                    categoryForm.FillVisible = MsoTriState.msoFalse;
                    categoryForm.LineVisible = MsoTriState.msoFalse;
                    categoryForm.Text = marketSeries.Name;
                    categoryForm.Name = "POWER_USER_WATER_FALL_CHART_CATEGORY_SHAPE";
                    categoryForm.AlternativeText = marketSeries.Serialize();

                    // Keeps the largest category shape height seen so far.
                    categoryWidthMax = Math.Max(categoryForm.Height, categoryWidthMax);

                    // Only non-total columns replace the anchor shapes and the direction for the
                    // next column. Total columns fill previousTotalShapes instead.
                    if (!marketSeries.IsTotal)
                    {
                        previousShapes = new List<IOfficeShape>();
                        previousShapes.AddRange(localXCurveForms);

                        previousIsPositive = isAllSeriesPositif;
                    }
                    else
                    {
                        previousTotalShapes = new List<IOfficeShape>();

                        previousTotalShapes.AddRange(localXCurveForms);
                    }

                    previousIsTotal = marketSeries.IsTotal;

                    // The next column's left edge is measured from the last segment drawn here.
                    previousForm = previousYCurveForm;
                }
            }

            float lastXCurveFormTopCoordinate;
            // The bottom edge is used for a positive first cell and the top edge otherwise. In
            // both cases this is the zero line, because the first segment of the first column is
            // placed straight against it.
            if (firstXCurveCell.Value > 0)
            {
                lastXCurveFormTopCoordinate = firstXCurveForm.Top + firstXCurveForm.Height;
            }
            else
            {
                lastXCurveFormTopCoordinate = firstXCurveForm.Top;
            }

            // The axis runs from the left of the first bar to the right of the last column's bar.
            IOfficeShape axeYForm = WorksheetHelper.CreateConnector(chartWorksheet, MsoConnectorType.msoConnectorStraight, firstXCurveForm.Left, lastXCurveFormTopCoordinate, lastXCurveForm.Left + lastXCurveForm.Width, lastXCurveFormTopCoordinate);
            axeYForm.Select(false);
            axeYForm.LineVisible = MsoTriState.msoTrue;
            axeYForm.LineForeColor = ColorHelper.BlackColor;
            axeYForm.LineWeight = 2;
            axeYForm.Name = "POWER_USER_WATER_FALL_CHART_AXIS";
            // The axis is sent to the back so the bars are drawn over it.
            axeYForm.ZOrder(MsoZOrderCmd.msoSendToBack);

            float seriesMaxWidth = CreateSeriesShapes(waterfallChartSettings, chartWorksheet, puAddressData, series, axeYForm);

            if (seriesMaxWidth > legendWidthMax)
            {
                legendWidthMax = seriesMaxWidth;
            }

            // The total box is sized from DataWidthMax, which depends on the heights set earlier
            // in this build, and from the widest legend label.
            CreateTotalShape(waterfallChartSettings, chartWorksheet, puAddressData, legendWidthMax);

            // The background starts at zero size; it is sized to the group once the group exists.
            CreateBackgroundShape(waterfallChartSettings, chartWorksheet);

            //Done

            chartWorksheet.Activate();
            IOfficeShape groupForm = WorksheetHelper.GroupShapes(WorksheetHelper.GetSelectedShapes());
            groupForm.Name = ChartShapeName;
            //Saving Info
            var chartShapeGroup = new ChartShapeGroup(VersionManager, puAddressData.RangeName, VersionManager.CurrentVersion);

            groupForm.AlternativeText = chartShapeGroup.Serialize();

            // The segments are sent to the back first, walking from the last group item to the
            // first.
            for (int i = groupForm.GroupItemsOfficeShape.Count; i >= 1; i--)
            {
                IOfficeShape curveOfficeShape = groupForm.GroupItemsOfficeShape[i - 1];

                if (curveOfficeShape.Name == "POWER_USER_WATER_FALL_CHART_DATA_SHAPE")
                {
                    curveOfficeShape.ZOrder(MsoZOrderCmd.msoSendToBack);
                }
            }

            for (int i = groupForm.GroupItemsOfficeShape.Count; i >= 1; i--)
            {
                IOfficeShape shape = groupForm.GroupItemsOfficeShape[i - 1];
                // The background is then sent behind everything and grown to the group size plus
                // 14 points, moved 7 left and 7 up. This leaves a 7-point frame, which Initialize
                // subtracts again.
                if (shape.Name == "POWER_USER_WATER_FALL_CHART_BACKGROUND_SHAPE")
                {
                    shape.Width = groupForm.Width + 14;
                    shape.Height = groupForm.Height + 14;
                    shape.Left = groupForm.Left - 2 - CATEGORY_LABEL_MARGIN;
                    shape.Top = groupForm.Top - 2 - CATEGORY_LABEL_MARGIN;
                    shape.ZOrder(MsoZOrderCmd.msoSendToBack);
                }
            }

            groupForm.Select(true);

            if (waterfallChartSettings.Creating)
            {
                _notificationManager.AddNotification(new LeftPositionNotification(
                    Translations.NOTIFICATION_TEXT_A_WATERFALL_CHART_WAS_CREATED_RIGHT_CLICK_IT_AND_SELECT_EDIT_WATERFALL_CHART_TO_CUSTOMIZE_IT,
                    Translations.NOTIFICATION_TITLE_A_WATERFALL_CHART_WAS_CREATED_RIGHT_CLICK_IT_AND_SELECT_EDIT_WATERFALL_CHART_TO_CUSTOMIZE_IT,
                    NotificationType.Information));
            }

            // Records one use of the create or update feature.
            FeatureUsageHelper.Update("EXCEL.WATERFALL_CHART.CREATE_UPDATE", 1);

            return true;
        }

        /// <summary>
        /// Identifies the row where a column's stack begins: the last row for a positive column and
        /// StartRow for a negative one. For positive rows 2 to 4, only row 4 qualifies.
        /// </summary>
        private static bool IsExtremity(PuAddress puAddressData, int index, bool isPositive, int rowIndexMax)
        {
            if (index == puAddressData.StartRow && !isPositive)
            {
                return true;
            }

            if (index == rowIndexMax && isPositive)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Draws at most one connector per column, at the row IsExtremity picks. Its height is the
        /// previous column's top when that column went up and its bottom when it went down; it runs
        /// from the right edge of the previous topmost segment to the new bar's left.
        /// </summary>
        private void TryCreateConnector(PuAddress puAddressData, WaterfallChartSettings waterfallChartSettings, int rowIndex,
            int rowIndexMax, List<IOfficeShape> previousShapes, bool isPositive, bool previousIsPositive,
            IOfficeShape previousTopestShape, IOfficeShape previousLowestShape, Worksheet chartWorksheet, float dataShapeLeft)
        {
            if (IsExtremity(puAddressData, rowIndex, isPositive, rowIndexMax))
            {
                if (previousShapes.Count > 0)
                {
                    float top;
                    if (previousIsPositive)
                    {
                        top = previousTopestShape.Top;
                    }
                    else
                    {
                        top = previousLowestShape.Top + previousLowestShape.Height;
                    }

                    float previousLeft = previousTopestShape.Left + previousTopestShape.Width;

                    CreateConnector(waterfallChartSettings, chartWorksheet, top, previousLeft, dataShapeLeft);
                }
            }
        }

        /// <summary>
        /// The connector is drawn only when the Connectors option is on, as a 0.25-point dashed
        /// black line named so the readers can skip it.
        /// </summary>
        private void CreateConnector(WaterfallChartSettings waterfallChartSettings, Worksheet chartWorksheet, float top, float previousLeft,
            float newLeft)
        {
            if (waterfallChartSettings.Connectors)
            {
                // Dessin du trait
                IOfficeShape connectorForm = WorksheetHelper.CreateConnector(chartWorksheet, MsoConnectorType.msoConnectorStraight, previousLeft, top, newLeft, top);
                connectorForm.Select(false);
                connectorForm.LineForeColor = ColorHelper.BlackColor;
                connectorForm.LineWeight = 0.25f;
                connectorForm.LineDashStyle = MsoLineDashStyle.msoLineDash;
                connectorForm.Name = "POWER_USER_WATER_FALL_CHART_CONNECTING_LINES";
            }
        }

        /// <summary>
        /// Copies IsTotal onto the first category with the same name. Categories without a matching
        /// settings entry keep their flag.
        /// </summary>
        private static void FillCategories(List<PuCategory> categories, List<PuCategory> settingsCategories)
        {
            foreach (var settingsCategory in settingsCategories)
            {
                foreach (PuCategory category in categories)
                {
                    if (settingsCategory.Name == category.Name)
                    {
                        category.IsTotal = settingsCategory.IsTotal;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the lowest running total over non-total columns, always counting the first
        /// column because it can never be drawn as a total. The sum starts at 0, so the result is 0
        /// or below: column weights 100, -150 and 30 give running values 100, -50 and -20, so the
        /// minimum is -50.
        /// </summary>
        private static float GetMinCurveValue(PuAddress puAddressData,
                                                    List<PuCategory> marketSeries)
        {
            int columnMax = puAddressData.StartColumn + puAddressData.Columns - 1;

            double minCurveValue = 0;
            double curveTotalWeight = 0;

            for (int j = puAddressData.StartColumn; j <= columnMax; j++)
            {
                if (!marketSeries[j - puAddressData.StartColumn].IsTotal || j == puAddressData.StartColumn)
                {
                    curveTotalWeight += puAddressData.GetColumnWeight(j);

                    if (curveTotalWeight < minCurveValue)
                    {
                        minCurveValue = curveTotalWeight;
                    }
                }
            }

            return (float)minCurveValue;
        }


        /// <summary>
        /// Mirror of GetMinCurveValue for the highest running total, 0 or above. Weights 100, -50
        /// and 80 give 100, 50 and 130, so the maximum is 130.
        /// </summary>
        private static float GetMaxCurveValue(PuAddress puAddressData,
                                                    List<PuCategory> marketSeries)
        {
            int columnMax = puAddressData.StartColumn + puAddressData.Columns - 1;

            double maxCurveValue = 0;
            double curveTotalWeight = 0;

            for (int j = puAddressData.StartColumn; j <= columnMax; j++)
            {
                if (!marketSeries[j - puAddressData.StartColumn].IsTotal || j == puAddressData.StartColumn)
                {
                    curveTotalWeight += puAddressData.GetColumnWeight(j);

                    if (curveTotalWeight > maxCurveValue)
                    {
                        maxCurveValue = curveTotalWeight;
                    }
                }
            }

            return (float)maxCurveValue;
        }

        /// <summary>
        /// Draws one legend row per series with a non-zero row weight and returns the width of the
        /// widest label.
        /// </summary>
        private float CreateSeriesShapes(WaterfallChartSettings waterfallChartSettings, Worksheet chartWorksheet, PuAddress puAddress, List<PuExcelChartSeries> series,
            IOfficeShape axeYForm)
        {
            int j = 0;

            // These positions are the inverse of InitializeLegendMargin, so the margins read from
            // a chart put the legend back in the same place.
            float labelTop = waterfallChartSettings.Top - waterfallChartSettings.ExcelChartLegendTopMargin + 15 + CATEGORY_LABEL_HEIGHT;
            float labelLeft = axeYForm.Left + axeYForm.Width + DEFAULT_LEGEND_MARGIN + waterfallChartSettings.ExcelChartLegendLeftMargin;

            float seriesMaxWidth = 0;

            for (int i = puAddress.StartRow; i <= puAddress.LastRow; i++)
            {
                // Rows without weight are skipped. The counter advances only for drawn rows, so
                // the legend leaves no gaps, with each row 17 points below the previous one.
                if (Helper.HasValue(puAddress.GetRowWeight(i)))
                {
                    string serieName = series[i - puAddress.StartRow].Name;
                    PuExcelChartSeries excelChartSeries = series[i - puAddress.StartRow];

                    //Color
                    float labelHeight = labelTop + j * 17;
                    j++;

                    // The colour square sits at the legend's left edge, and the text label starts
                    // right after it.
                    IOfficeShape serieColorForm = WorksheetHelper.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle, labelLeft, labelHeight,
                       SERIES_COLOR_WIDTH, SERIES_COLOR_WIDTH);
                    ShapeManager.SetDefaultValues(serieColorForm);

                    SetShapeBorder(waterfallChartSettings, serieColorForm);

                    serieColorForm.Name = "POWER_USER_WATER_FALL_CHART_SERIE_COLOR_SHAPE";
                    serieColorForm.AlternativeText = excelChartSeries.Serialize();
                    serieColorForm.Select(false);

                    //SerieLabel

                    IOfficeShape serieLabelForm = WorksheetHelper.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle, labelLeft + SERIES_COLOR_WIDTH, labelHeight, SERIES_COLOR_WIDTH, SERIES_COLOR_WIDTH);

                    ShapeManager.SetDefaultValues(serieLabelForm);
                    serieLabelForm.Name = "POWER_USER_WATER_FALL_CHART_SERIE_SHAPE";
                    serieLabelForm.AlternativeText = excelChartSeries.Serialize();
                    serieLabelForm.Select(false);

                    //Legend
                    //Il faut spécifier ici tous les membres de la serie source
                    serieLabelForm.Text = ChartManager.GetSeriesShapeText(excelChartSeries, waterfallChartSettings.ExcelChartsTotalsSeriesValuesNumberIsChecked,
                        waterfallChartSettings.ExcelChartsNumberFormatsDecimalsValues, waterfallChartSettings.ExcelChartsTotalsSeriesPercentageIsChecked,
                        waterfallChartSettings.ExcelChartsNumberFormatsDecimalsPercentage, waterfallChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked);
                    serieLabelForm.HorizontalAnchor2 = MsoHorizontalAnchor.msoAnchorNone;
                    serieLabelForm.SetHorizontalAlignment(HorizontalAlignment.Left);
                    serieLabelForm.FillVisible = MsoTriState.msoFalse;
                    serieLabelForm.LineVisible = MsoTriState.msoFalse;
                    // The label grows to fit its text, so its width can be measured afterwards.
                    serieLabelForm.AutoSize = MsoAutoSize.msoAutoSizeShapeToFitText;

                    if (serieLabelForm.Width > seriesMaxWidth)
                    {
                        seriesMaxWidth = serieLabelForm.Width;
                    }

                    // The square's colour comes from saved per-series settings by name, or else
                    // from the default colour for the row.
                    if (waterfallChartSettings.SeriesSettings.TryGetValue(serieName, out var peekSeriesSettings))
                    {
                        serieColorForm.FillForeColor = peekSeriesSettings.FillColor;
                    }
                    else
                    {
                        serieColorForm.FillForeColor = GetDefaultColor(puAddress, i, ColorManager);
                    }

                    serieColorForm.LineVisible = MsoTriState.msoFalse;
                }
            }

            return seriesMaxWidth;
        }

        /// <summary>
        /// Writes the chart title and grand total in a bold, right-aligned text box across the top
        /// of the chart. The percentage is fixed at 0.
        /// </summary>
        private void CreateTotalShape(WaterfallChartSettings waterfallChartSettings, Worksheet chartWorksheet, PuAddress puAddress, float maxSeriesWidth)
        {
            PuExcelChartSeries totalSeries = new PuExcelChartSeries(waterfallChartSettings.ExcelChartTitle, puAddress.GetTotalWeight(), 0);

            // The width covers the plot, the colour square, the legend gap and the widest label;
            // for example, 800 + 15 + 20 + 60 = 895 points.
            IOfficeShape totalForm = WorksheetHelper.CreateTextBox(chartWorksheet, MsoTextOrientation.msoTextOrientationHorizontal, waterfallChartSettings.Left, waterfallChartSettings.Top,
                                                     DataWidthMax + SERIES_COLOR_WIDTH + DEFAULT_LEGEND_MARGIN + maxSeriesWidth, SERIES_COLOR_WIDTH);

            ShapeManager.SetDefaultValues(totalForm);

            totalForm.Name = TotalChartShapeName;
            totalForm.AlternativeText = totalSeries.Serialize();
            totalForm.HorizontalAnchor2 = MsoHorizontalAnchor.msoAnchorNone;
            totalForm.SetHorizontalAlignment(HorizontalAlignment.Right);

            totalForm.Text = ChartManager.GetTotalShapeText(totalSeries, waterfallChartSettings.ExcelChartsTotalsChartValuesNumberIsChecked,
                waterfallChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked, waterfallChartSettings.ExcelChartsNumberFormatsDecimalsValues);

            totalForm.FontBold = MsoTriState.msoTrue;
            totalForm.LineVisible = MsoTriState.msoFalse;
            totalForm.FillVisible = MsoTriState.msoFalse;

            totalForm.Select(false);
        }

        /// <summary>
        /// A white rectangle without an outline is created at zero size, to be resized once the
        /// group bounds are known.
        /// </summary>
        private void CreateBackgroundShape(WaterfallChartSettings waterfallChartSettings, Worksheet chartWorksheet)
        {
            IOfficeShape backgroundForm = WorksheetHelper.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle, waterfallChartSettings.Left, waterfallChartSettings.Top,
                0, 0);
            ShapeManager.SetDefaultValues(backgroundForm);

            backgroundForm.Name = "POWER_USER_WATER_FALL_CHART_BACKGROUND_SHAPE";
            backgroundForm.FillForeColor = ColorHelper.WhiteColor;
            backgroundForm.LineVisible = MsoTriState.msoFalse;

            backgroundForm.Select(false);
        }

        /// <summary>
        /// Returns the segment stored for worksheet row i and column j, or null when none was
        /// drawn.
        /// </summary>
        private static IOfficeShape GetShape(Dictionary<string, IOfficeShape> puShapes, int i, int j)
        {

            string key = i + "-" + j;

            if (puShapes.TryGetValue(key, out IOfficeShape puShape))
            {
                return puShape;
            }

            return null;
        }

        /// <summary>
        /// Builds the series list from the legend labels, with fill colours from the legend squares
        /// and label colours from the segment labels.
        /// </summary>
        private void InitializeSeries(WaterfallChartSettings waterfallChartSettings, IOfficeShape shape)
        {
            List<PuExcelSeriesViewModel> excelSeriesVms = new List<PuExcelSeriesViewModel>();

            foreach (IOfficeShape shapeItem in shape.GroupItemsOfficeShape)
            {
                if (shapeItem.Name == "POWER_USER_WATER_FALL_CHART_SERIE_SHAPE")
                {
                    var textForm = shapeItem.AlternativeText;

                    PuExcelSeriesViewModel excelSeriesVm = new PuExcelSeriesViewModel
                    {
                        ExcelChartSeries = textForm.Deserialize<PuExcelChartSeries>()
                    };

                    excelSeriesVm.ExcelChartSeries.Name = ChartManager.GetSeriesName(shapeItem);
                    excelSeriesVm.FillColor = GetSeriesFillColor(shape, excelSeriesVm);
                    excelSeriesVm.LabelColor = GetSeriesLabelColor(shape, excelSeriesVm);

                    excelSeriesVms.Add(excelSeriesVm);
                }
            }

            // With any series present, the first one is preselected and its fill and label colours
            // are exposed as hexadecimal strings.
            if (excelSeriesVms.Count > 0)
            {
                waterfallChartSettings.CurrentSeriesIndex = 0;
                waterfallChartSettings.NewHexaColor = excelSeriesVms[0].FillColor.PuColor.ToString();
                waterfallChartSettings.NewHexaColor2 = excelSeriesVms[0].LabelColor.PuColor.ToString();
            }

            waterfallChartSettings.Series = excelSeriesVms;
        }

        /// <summary>
        /// Builds the category list from the category name shapes, and preselects the first
        /// category together with its total flag.
        /// </summary>
        private void InitializeCategories(WaterfallChartSettings waterfallChartSettings, IOfficeShape shape)
        {
            List<PuChartCategoryViewModel> puChartVms = new List<PuChartCategoryViewModel>();

            foreach (IOfficeShape shapeItem in shape.GroupItemsOfficeShape)
            {
                if (shapeItem.Name == "POWER_USER_WATER_FALL_CHART_CATEGORY_SHAPE")
                {
                    var textForm = shapeItem.AlternativeText;

                    PuChartCategoryViewModel puChartVm = new PuChartCategoryViewModel
                    {
                        Category = textForm.Deserialize<PuCategory>()
                    };

                    puChartVm.Category.Name = ChartManager.GetSeriesName(shapeItem);

                    puChartVms.Add(puChartVm);
                }
            }

            if (puChartVms.Count > 0)
            {
                waterfallChartSettings.CurrentCategoriesIndex = 0;
                waterfallChartSettings.IsTotal = puChartVms[0].Category.IsTotal;
            }

            waterfallChartSettings.Categories = puChartVms;
        }

        /// <summary>
        /// Number formats are read before the totals, because InitializeTotals formats values with
        /// the decimal and separator settings and compares the result with the label text.
        /// </summary>
        private void InitializeChart(WaterfallChartSettings waterfallChartSettings, IOfficeShape shape)
        {
            InitializeTitle(waterfallChartSettings, shape);
            InitializeBorders(waterfallChartSettings, shape);
            InitializeNumberFormats(waterfallChartSettings, shape);
            InitializeTotals(waterfallChartSettings, shape);
            InitializeLegendMargin(waterfallChartSettings, shape);
        }

        /// <summary>
        /// Returns the fill colour of the legend square whose series Id matches, or white when
        /// there is none.
        /// </summary>
        private PuColorViewModel GetSeriesFillColor(IOfficeShape shape, PuExcelSeriesViewModel excelSeriesVm)
        {
            foreach (IOfficeShape shapeItem in shape.GroupItemsOfficeShape)
            {
                if (shapeItem.Name == "POWER_USER_WATER_FALL_CHART_SERIE_COLOR_SHAPE")
                {
                    var textForm = shapeItem.AlternativeText;

                    PuExcelSeriesViewModel seriesVm = new PuExcelSeriesViewModel
                    {
                        ExcelChartSeries = textForm.Deserialize<PuExcelChartSeries>()
                    };

                    if (excelSeriesVm.ExcelChartSeries.Id == seriesVm.ExcelChartSeries.Id)
                    {
                        return new PuColorViewModel(shapeItem.FillForeColor, ThemeColorType.None);
                    }
                }
            }

            return new PuColorViewModel(ColorHelper.WhiteColor, ThemeColorType.None);
        }

        /// <summary>
        /// Returns the font colour of the first segment label whose series Id matches, or black
        /// when there is none.
        /// </summary>
        private PuColorViewModel GetSeriesLabelColor(IOfficeShape shape, PuExcelSeriesViewModel excelSeriesVm)
        {
            foreach (IOfficeShape shapeItem in shape.GroupItemsOfficeShape)
            {
                if (shapeItem.Name == "POWER_USER_WATER_FALL_CHART_DATA_LABEL_SHAPE")
                {
                    var textForm = shapeItem.AlternativeText;

                    PuExcelSeriesViewModel seriesVm = new PuExcelSeriesViewModel
                    {
                        ExcelChartSeries = textForm.Deserialize<PuSeries>().Series1
                    };

                    if (excelSeriesVm.ExcelChartSeries.Id == seriesVm.ExcelChartSeries.Id)
                    {
                        return new PuColorViewModel(shapeItem.FontFillForeColor, ThemeColorType.None);
                    }
                }
            }

            return new PuColorViewModel(ColorHelper.BlackColor, ThemeColorType.None);
        }

        /// <summary>
        /// Raises the decimal settings to the most decimals found in any segment label, capped at
        /// MAX_DECIMALS. For example, "12.345" raises a setting of 1 to 3, and a value with 12
        /// decimals gives 9.
        /// </summary>
        private void InitializeNumberFormats(WaterfallChartSettings waterfallChartSettings, IOfficeShape shape)
        {
            foreach (var shapeItem in shape.GroupItemsOfficeShape)
            {
                TryInitializeThousandsSeparator(waterfallChartSettings, shapeItem);

                if (shapeItem.Name == "POWER_USER_WATER_FALL_CHART_DATA_LABEL_SHAPE")
                {
                    var text = shapeItem.Text;

                    double dataLabelValue = ChartManager.GetDataLabelValue(text);
                    double dataLabelPercentage = ChartManager.GetDataLabelPercentage(text);

                    int decimalsValue = Helper.GetDecimalsCount(dataLabelValue);
                    int decimalsPercentage = Helper.GetDecimalsCount(dataLabelPercentage);

                    if (decimalsValue > waterfallChartSettings.ExcelChartsNumberFormatsDecimalsValues)
                    {
                        if (decimalsValue <= MAX_DECIMALS)
                        {
                            waterfallChartSettings.ExcelChartsNumberFormatsDecimalsValues = decimalsValue;
                        }
                        else
                        {
                            waterfallChartSettings.ExcelChartsNumberFormatsDecimalsValues = MAX_DECIMALS;
                        }
                    }

                    if (decimalsPercentage > waterfallChartSettings.ExcelChartsNumberFormatsDecimalsPercentage)
                    {
                        if (decimalsPercentage <= MAX_DECIMALS)
                        {
                            waterfallChartSettings.ExcelChartsNumberFormatsDecimalsPercentage = decimalsPercentage;
                        }
                        else
                        {
                            waterfallChartSettings.ExcelChartsNumberFormatsDecimalsPercentage = MAX_DECIMALS;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Infers the display options from the text the labels currently show.
        /// </summary>
        private static void InitializeTotals(WaterfallChartSettings waterfallChartSettings, IOfficeShape shape)
        {
            foreach (var shapeItem in shape.GroupItemsOfficeShape)
            {
                // Connectors and the axis carry no label text, so they are skipped.
                if (shapeItem.Name == "POWER_USER_WATER_FALL_CHART_CONNECTING_LINES" ||
                    shapeItem.Name == "POWER_USER_WATER_FALL_CHART_AXIS")
                {
                    continue;
                }

                var textForm = shapeItem.AlternativeText;
                var text = shapeItem.Text;

                switch (shapeItem.Name)
                {
                    case "POWER_USER_WATER_FALL_CHART_SERIE_SHAPE":
                        {
                            // A legend label without ":" shows only the series name, so both the
                            // value and the percentage options are off.
                            if (!text.Contains(":"))
                            {
                                waterfallChartSettings.ExcelChartsTotalsSeriesValuesNumberIsChecked = false;
                                waterfallChartSettings.ExcelChartsTotalsSeriesPercentageIsChecked = false;
                                continue;
                            }

                            PuExcelChartSeries serieSeries = textForm.Deserialize<PuExcelChartSeries>();

                            string serieValue = ChartManager.GetWeightValue(serieSeries, waterfallChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked,
                                waterfallChartSettings.ExcelChartsNumberFormatsDecimalsValues);
                            // The value option is on when the label contains the value formatted
                            // with the current settings.
                            waterfallChartSettings.ExcelChartsTotalsSeriesValuesNumberIsChecked = text.Contains(serieValue);

                            string seriePercentage = ChartManager.GetPercentageValue(serieSeries,
                                waterfallChartSettings.ExcelChartsNumberFormatsDecimalsPercentage);
                            waterfallChartSettings.ExcelChartsTotalsSeriesPercentageIsChecked = text.Contains(seriePercentage);

                            break;
                        }
                    case "POWER_USER_WATER_FALL_CHART_CATEGORY_LABEL_SHAPE":
                        {
                            PuExcelChartSeries categoryLabelSeries = textForm.Deserialize<PuExcelChartSeries>();

                            string categoryLabelValue = ChartManager.GetWeightValue(categoryLabelSeries,
                                waterfallChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked,
                                waterfallChartSettings.ExcelChartsNumberFormatsDecimalsValues);

                            waterfallChartSettings.ExcelChartsTotalsCategoryValuesNumberIsChecked = text.Contains(categoryLabelValue);

                            string categoryLabelPercentage = ChartManager.GetPercentageValue(categoryLabelSeries,
                                waterfallChartSettings.ExcelChartsNumberFormatsDecimalsPercentage);

                            waterfallChartSettings.ExcelChartsTotalsCategoryPercentageIsChecked = text.Contains(categoryLabelPercentage);
                            break;
                        }
                    case "POWER_USER_WATER_FALL_CHART_DATA_LABEL_SHAPE":
                        {
                            waterfallChartSettings.ExcelChartsTotalsLabelsValuesNumberIsChecked = ChartManager.HasDataLabelValue(text);
                            waterfallChartSettings.ExcelChartsTotalsLabelsPercentageIsChecked = ChartManager.HasDataLabelPercentage(text);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Derives the legend offsets from the positions of the legend squares and the axis.
        /// </summary>
        private void InitializeLegendMargin(WaterfallChartSettings waterfallChartSettings, IOfficeShape shape)
        {
            float serieLeft = 0;
            float serieTop = 0;
            float axeYLeft = 0;

            foreach (IOfficeShape shapeItem in shape.GroupItemsOfficeShape)
            {
                switch (shapeItem.Name)
                {
                    case "POWER_USER_WATER_FALL_CHART_SERIE_COLOR_SHAPE":
                        {
                            serieLeft = shapeItem.Left;
                            // serieTop stays 0 until the 0 check takes the first square's top;
                            // after that it keeps the smallest top seen.
                            serieTop = Math.Min(serieTop, shapeItem.Top);

                            if (NumericExtensions.EqualsTo(serieTop, 0))
                            {
                                serieTop = shapeItem.Top;
                            }

                            break;
                        }
                    case "POWER_USER_WATER_FALL_CHART_AXIS":
                        {
                            axeYLeft = shapeItem.Left + shapeItem.Width;
                            break;
                        }
                }
            }

            // These formulas invert the ones in CreateSeriesShapes. With Top 100 and the first
            // legend row at 130, the top margin is 100 + 25 - 130 = -5, and redrawing gives 100 +
            // 5 + 25 = 130.
            waterfallChartSettings.ExcelChartLegendLeftMargin = serieLeft - DEFAULT_LEGEND_MARGIN - axeYLeft;
            waterfallChartSettings.ExcelChartLegendTopMargin = waterfallChartSettings.Top + CATEGORY_HEIGHT + CATEGORY_LABEL_HEIGHT - serieTop;
        }

        /// <summary>
        /// Redraws every chart group and restores the sheet that was active, even if a redraw
        /// throws.
        /// </summary>
        private void RefreshChartsImplementation(ICustomUiUpdater customUiUpdater)
        {
            string tmpSheetName = ConstantsExcel.Instance.ActiveSheet.Name;
            try
            {
                // The id of the selected shape, or 0 when none is selected, decides which redrawn
                // chart refreshes the task pane.
                var currentExcelShape = WorksheetHelper.GetFirstSelectedExcelShape();
                int currentShapeId = 0;
                if (currentExcelShape != null)
                {
                    currentShapeId = currentExcelShape.Id;
                }

                List<IOfficeShape> allWaterfallChartShapes = WorkbookManager.GetShapesWithAlternativeText(ChartShapeName);

                // The charts are processed from the last to the first, with the selection cleared
                // before each one so each build groups only its own shapes.
                for (int i = allWaterfallChartShapes.Count - 1; i >= 0; i--)
                {
                    IOfficeShape shape = allWaterfallChartShapes[i];

                    WorksheetHelper.UnSelectShapes();

                    // Charts whose source range cannot be resolved are left untouched.
                    PuRange userRange = GetHistoricalRange(shape, out string sheetName, VersionManager, _notificationManager);

                    if (userRange != null)
                    {
                        WaterfallChartSettings waterfallChartSettings = GetChartSettings(shape, customUiUpdater);

                        waterfallChartSettings.ShouldRefreshPane = shape.Id == currentShapeId;

                        string chartSheetName = (shape.Parent as Worksheet)?.Name;

                        // The old group is deleted only after a successful redraw, so a failed
                        // build keeps the previous chart.
                        if (CreateChart(waterfallChartSettings, sheetName, chartSheetName, userRange))
                        {
                            shape.Delete();
                        }
                    }
                }
            }
            finally
            {
                ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(tmpSheetName).Activate();
            }
        }

        /// <summary>
        /// The explicit interface members forward to the inherited implementations.
        /// </summary>
        string IWaterfallManagerExcel.RangeSelectionTitle => base.RangeSelectionTitle;

        void IWaterfallManagerExcel.SelectData() { base.SelectData(); }

        void IWaterfallManagerExcel.SelectDataLabels() { base.SelectDataLabels(); }

        void IWaterfallManagerExcel.SelectCategories() { base.SelectCategories(); }

        void IWaterfallManagerExcel.SelectLegend() { base.SelectLegend(); }

    }
}
