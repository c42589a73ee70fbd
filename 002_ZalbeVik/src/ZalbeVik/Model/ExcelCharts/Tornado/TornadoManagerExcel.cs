/*
 * Builds a tornado chart on an Excel worksheet out of grouped Office shapes, and reads an existing
 * group back into editable settings. A fresh range selection and a refresh both call CreateChart,
 * and the protected overload runs CreateChartImplementation under a screen freeze. That method
 * checks the data, draws series headers, paired bars, category labels and value labels in
 * CreateShapes, adds a title and a background, then groups the selection and stamps the group with
 * its range name and version. Editing and refresh go the other way: Initialize deserializes the
 * group's alternative text and each item's to rebuild the settings, and
 * RefreshChartsImplementation redraws each chart before deleting the old group. Items are told
 * apart only by their fixed Name strings, so the names written during creation and the names
 * matched when reading back must stay in step.
 */
namespace ZalbeVik.Model.ExcelCharts.Tornado
{
    using Microsoft.Office.Core;
    using Microsoft.Office.Interop.Excel;
    using Newtonsoft.Json;
    using PowerUser.Model.CustomUI.Interfaces;
    using PowerUser.Model.Excel;
    using PowerUser.Model.ExcelCharts;
    using PowerUser.Model.ExcelCharts.Tornado;
    using PowerUser.Model.FeatureUsages;
    using PowerUser.Model.Notifications;
    using PowerUser.Model.Serialization.Charts;
    using PowerUser.Model.TaskPane;
    using PowerUser.ViewModels.Colors;
    using PowerUser.ViewModels.Library.Charts.Contextual;
    using PuCommon.Model.Actions;
    using PuCommon.Model.Coloring;
    using PuCommon.Model.Email;
    using PuCommon.Model.Helpers;
    using PuCommon.Model.Logging;
    using PuCommon.Model.Notifications;
    using PuCommon.Model.Scientific.Geometry;
    using PuCommon.Model.Serialization;
    using PuCommon.Model.Versions.Office.PU;
    using SelveRel.Office;
    using ElroFen.Properties;
    using ZalbeVik.Model.COM;
    using ZalbeVik.Model.Helpers;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Every shape it draws except the background carries a serialized payload in AlternativeText
    /// next to a fixed Name; later reads of the chart depend on both, since the group is the only
    /// record of how it was built.
    /// </summary>
    internal class TornadoManagerExcel : ChartManagerExcel, ITornadoManagerExcel
    {
        #region Fields

        // Constants
        private const float DATA_SHAPE_ETIQUETTE_WIDTH = 80f;
        /// <summary>
        /// Layout sizes in points. A row reads from left to right: value label
        /// (DATA_SHAPE_ETIQUETTE_WIDTH), left bar area up to MAX_LEFT_WIDTH, CATEGORY_MARGIN,
        /// category column CATEGORY_WIDTH, CATEGORY_MARGIN, right bar area up to MAX_RIGHT_WIDTH,
        /// value label.
        /// </summary>
        private const float CATEGORY_MARGIN = 10f;
        private const float CATEGORY_WIDTH = 100f;
        private const float MAX_LEFT_WIDTH = 200f;
        private const float MAX_RIGHT_WIDTH = 200f;
        /// <summary>
        /// Width of each series header box; the left header is shifted so its right edge lines up
        /// with the inner end of the left bars.
        /// </summary>
        private const float SERIES_SHAPE_WIDTH = 200f;
        /// <summary>
        /// Height shared by bars, labels and headers; rows are 40 points apart, which leaves 20
        /// points between them.
        /// </summary>
        private const float SHAPE_HEIGHT = 20f;
        /// <summary>
        /// Gap used to place a new chart: twice this to the right of the selected range, and once
        /// below the range's top.
        /// </summary>
        private const float VERTICAL_MARGIN = 20f;
        /// <summary>
        /// Upper bound on the decimal places read back from existing labels in
        /// InitializeNumberFormats.
        /// </summary>
        private const int MAX_DECIMALS = 9;

        // Services
        private readonly IEmailActions _emailActions;
        private readonly IEmailService _emailService;
        private readonly IInstallationService _installationService;
        private readonly INotificationManager _notificationManager;

        #endregion Fields

        #region Constructors

        public TornadoManagerExcel(
            ITaskPaneManagerService taskPaneManagerService,
            IOfficeColorManager colorManager,
            IInstallationService installationService,
            IVersionManager versionManager,
            INotificationManager notificationManager,
            IEmailService emailService,
            IEmailActions emailActions,
            ZalbeVik.Model.COM.IWorkbookManager workbookManager,
            ZalbeVik.Model.COM.IWorksheetHelper worksheetHelper)
            : base(taskPaneManagerService, colorManager, versionManager, notificationManager, workbookManager, worksheetHelper)
        {
            _installationService = installationService;
            _notificationManager = notificationManager;
            _emailService = emailService;
            _emailActions = emailActions;
        }

        #endregion Constructors

        #region Properties

        public static string TaskPaneTitle => Translations.TORNADO_CHART;
        public override ChartType ChartType => ChartType.Tornado;
        protected override TaskPaneEnum ChartTaskPaneEnum => TaskPaneEnum.TornadoChart;
        /// <summary>
        /// Name given to the finished group; Initialize rejects any shape without it, and
        /// RefreshChartsImplementation passes it to the workbook lookup that finds the charts to
        /// redraw.
        /// </summary>
        public override string ChartShapeName => "POWER_USER_TORNADO_CHART";
        /// <summary>
        /// Name of the title text box that CreateTotalShape adds above the headers.
        /// </summary>
        public override string TotalChartShapeName => "POWER_USER_TORNADO_CHART_TOTAL_SHAPE";

        #endregion Properties

        #region Public Methods

        /// <summary>
        /// Only the bars count as bordered; they are the shapes that CreateShapes passes to
        /// SetShapeBorder.
        /// </summary>
        public override bool IsBorderShape(string shapeName)
        {
            return shapeName == "POWER_USER_TORNADO_CHART_DATA_SHAPE";
        }

        /// <summary>
        /// Delegates to the base class's generic CreateChart overload with the same arguments.
        /// </summary>
        public bool CreateChart(TornadoChartSettings tornadoChartSettings, string dataSheetName, string chartSheetName, PuRange userRange)
        {
            return CreateChart<TornadoChartSettings>(tornadoChartSettings, dataSheetName, chartSheetName, userRange);
        }

        /// <summary>
        /// Holds the value returned by ScreenFreezer.FreezeScreen for the whole redraw and disposes
        /// it when the block exits, including on an exception.
        /// </summary>
        public void RefreshCharts(ICustomUiUpdater customUiUpdater)
        {
            using (ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                RefreshChartsImplementation(customUiUpdater);
            }
        }

        /// <summary>
        /// Settings built this way redraw over the existing chart. Creating is false, so no
        /// "created" notice appears, and Left and Top sit 7 points (2 + 5) right of and below the
        /// group: a group at Left 100 yields 107, which CreateTotalShape then uses for the title.
        /// </summary>
        public TornadoChartSettings GetChartSettings(IOfficeShape shape, ICustomUiUpdater customUiUpdater)
        {
            var tornadoChartSettings = Initialize(shape, customUiUpdater);
            tornadoChartSettings.Creating = false;
            tornadoChartSettings.Left = shape.Left + 2 + 5;
            tornadoChartSettings.Top = shape.Top + 2 + 5;

            // Per-series settings come from the base helper; CreateShapes looks them up by series
            // name to reapply colors and fonts.
            var seriesSettings = GetSeriesSettings(tornadoChartSettings);
            tornadoChartSettings.SeriesSettings = seriesSettings;
            return tornadoChartSettings;
        }

        /// <summary>
        /// When the shape is null or is not a tornado group, logs a warning and returns an empty
        /// settings object, so callers get settings rather than null in those two cases.
        /// </summary>
        public TornadoChartSettings Initialize(IOfficeShape shape, ICustomUiUpdater customUiUpdater)
        {
            var tornadoChartSettings = new TornadoChartSettings();

            if (shape == null)
            {
                LogHelper.Warning("Could not edit the tornado chart, the selected shape is null.");
                return tornadoChartSettings;
            }

            if (shape.Name != ChartShapeName)
            {
                LogHelper.Warning("Could not edit the tornado chart with the shape " + shape.Name + ".");
                return tornadoChartSettings;
            }

            // The group's alternative text holds the ChartShapeGroup written at creation, with the
            // source range name and the version that built it.
            var shapeGroup = (TaskPaneShapeGroup)shape.AlternativeText.Deserialize<ChartShapeGroup>(new ChartShapeGroupJsonConverter(VersionManager));
            // A chart made by a newer version only raises an information notice that links to the
            // license view; loading still continues.
            if (Helper.IsMoreRecentVersion(shapeGroup.GetVersion(), VersionManager))
            {
                _notificationManager.AddNotification(new LeftPositionNotification(Translations.NOTIFICATION_TEXT_SOME_OPTIONS_ARE_NOT_AVAILABLE_IN_THE_CURRENT_VERSION_PLEASE_CLICK_HERE_TO_UPDATE_POWER_USER, Translations.NOTIFICATION_TITLE_SOME_OPTIONS_ARE_NOT_AVAILABLE_IN_THE_CURRENT_VERSION_PLEASE_CLICK_HERE_TO_UPDATE_POWER_USER, NotificationType.Information, () => PowerUser.Model.Notifications.OfficeActions.OpenAboutYourLicenseView(customUiUpdater, _installationService, VersionManager, _notificationManager, _emailService, _emailActions)), true);
            }

            // Resolves the stored range name to a range and its sheet. A sheet named Data gives an
            // address starting 'Data'! followed by range.Address; the quotes let sheet names with
            // spaces still resolve.
            var range = ChartHelper.GetRange(shapeGroup.RangeName, out var sheetName);
            tornadoChartSettings.RangeAddress = "'" + sheetName + @"'!" + range.Address;

            InitializeSeries(tornadoChartSettings, shape);
            InitializeChart(tornadoChartSettings, shape);

            // Keeping the shape lets GetSeriesInfos scan its items later.
            tornadoChartSettings.Shape = shape;
            return tornadoChartSettings;
        }

        /// <summary>
        /// Prompts for a source range and does nothing if the user cancels. The new chart goes to
        /// the right of the range: a range at Left 50 and Width 200 gives Left 50 + 200 + 40 = 290,
        /// with Top 20 points below the range's top.
        /// </summary>
        public override void CreateChart()
        {
            var userRange = WorksheetHelper.SelectRange(ChartManager.SelectDataSourcePrompt, base.RangeSelectionTitle, false);
            if (userRange == null)
            {
                return;
            }

            var tornadoChartSettings = new TornadoChartSettings
            {
                Creating = true,
                ShouldRefreshPane = true,
                Left = userRange.Left + userRange.Width + VERTICAL_MARGIN * 2,
                Top = userRange.Top + VERTICAL_MARGIN
            };

            // The range's own sheet is passed as the data sheet, and the active sheet as the chart
            // sheet.
            var dataSheetName = ConstantsExcel.Instance.ActiveSheet.Name;
            CreateChart(tornadoChartSettings, userRange.SheetName, dataSheetName, userRange);
        }

        /// <summary>
        /// Returns null for an index outside Series. Otherwise colors come from the series view
        /// model, and font state comes from the group's bar and label items whose stored series Id
        /// matches. Bold or italic turns on if any matching item has it and is never turned back
        /// off. The label size is that of the last matching item, and stays at 12 when none match.
        /// </summary>
        public override PuSeriesSettings GetSeriesInfos(ChartSettings chartSettings, int selectedIndex)
        {
            if (chartSettings.Series.Count <= selectedIndex || selectedIndex < 0)
            {
                return null;
            }

            var series = chartSettings.Series[selectedIndex];
            var color = series.FillColor.PuColor;
            var labelColor = series.LabelColor.PuColor;
            var isBold = false;
            var isItalic = false;
            var labelSize = 12f;

            foreach (var shapeItem in chartSettings.Shape.GroupItemsOfficeShape)
            {
                var altText = shapeItem.AlternativeText;

                switch (shapeItem.Name)
                {
                    case "POWER_USER_TORNADO_CHART_DATA_LABEL_SHAPE":
                    case "POWER_USER_TORNADO_CHART_DATA_SHAPE":
                        // Both item kinds store a PuSeries, and its Series1 Id ties the item to a
                        // series.
                        var serie = altText.Deserialize<PuSeries>().Series1;
                        if (new PuExcelSeriesViewModel { ExcelChartSeries = serie }.ExcelChartSeries.Id == series.ExcelChartSeries.Id)
                        {
                            if (shapeItem.FontBold == MsoTriState.msoTrue)
                            {
                                isBold = true;
                            }

                            if (shapeItem.FontItalic == MsoTriState.msoTrue)
                            {
                                isItalic = true;
                            }

                            labelSize = shapeItem.FontSize;
                        }

                        continue;

                    default:
                        continue;
                }
            }

            return new PuSeriesSettings
            {
                Name = series.ExcelChartSeries.Name,
                IsBold = isBold,
                IsItalic = isItalic,
                LabelSize = labelSize,
                FillColor = color,
                LabelColor = labelColor
            };
        }

        #endregion Public Methods

        #region Protected Methods

        protected override bool IsDataShape(string shapeName)
        {
            return shapeName == "POWER_USER_TORNADO_CHART_DATA_SHAPE";
        }

        protected override bool IsDataLabelShape(string shapeName)
        {
            return shapeName == "POWER_USER_TORNADO_CHART_DATA_LABEL_SHAPE";
        }

        protected override bool IsSeriesShape(string shapeName)
        {
            return shapeName == "POWER_USER_TORNADO_CHART_SERIE_SHAPE";
        }

        protected override bool IsCategoryShape(string shapeName)
        {
            return shapeName == "POWER_USER_TORNADO_CHART_CATEGORY_LABEL_SHAPE";
        }

        /// <summary>
        /// The tornado layout draws no legend, so no shape is treated as one.
        /// </summary>
        protected override bool IsLegendShape(string shapeName)
        {
            return false;
        }

        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// Redraws each tornado group found in the workbook from its source range. Each redraw
        /// builds a new group from the old one's settings and deletes the old group only when
        /// creation returns true, so a failed redraw leaves the original in place.
        /// </summary>
        private void RefreshChartsImplementation(ICustomUiUpdater customUiUpdater)
        {
            // Captured first so the finally block can return the user to this sheet, because each
            // redraw activates its chart worksheet.
            var dataSheetName = ConstantsExcel.Instance.ActiveSheet.Name;
            try
            {
                // Id 0 stands for no selection. Only the chart whose Id equals the selected
                // shape's Id asks for the task pane to refresh.
                var firstShape = WorksheetHelper.GetFirstSelectedExcelShape();
                var firstShapeId = 0;
                if (firstShape != null)
                {
                    firstShapeId = firstShape.Id;
                }

                var shapes = WorkbookManager.GetShapesWithAlternativeText(ChartShapeName);
                for (var i = shapes.Count - 1; i >= 0; i--)
                {
                    var shape = shapes[i];
                    // Cleared before each redraw because the new group is built from whatever is
                    // selected.
                    WorksheetHelper.UnSelectShapes();

                    // Charts whose range can no longer be resolved are skipped and left as they
                    // are.
                    var puRange = ChartManagerExcel.GetHistoricalRange(shape, out var currentSheetName, VersionManager, _notificationManager);
                    if (puRange == null)
                    {
                        continue;
                    }

                    var chartSettings = GetChartSettings(shape, customUiUpdater);
                    chartSettings.ShouldRefreshPane = shape.Id == firstShapeId;

                    // The chart is rebuilt on the worksheet that holds the old group; a parent
                    // that is not a Worksheet gives a null sheet name.
                    if (CreateChart(chartSettings, currentSheetName, shape.Parent is Worksheet sheet ? sheet.Name : null, puRange))
                    {
                        shape.Delete();
                    }
                }
            }
            finally
            {
                ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(dataSheetName).Activate();
            }
        }

        /// <summary>
        /// Rebuilds the series list from the group's series header items, one entry per header in
        /// group order. Each header's serialized PuExcelChartSeries is paired with colors from the
        /// matching bar and label. When at least one series exists, the first becomes current and
        /// its fill and label colors seed NewHexaColor and NewHexaColor2. With none, the list is
        /// empty and those fields keep their defaults.
        /// </summary>
        private void InitializeSeries(TornadoChartSettings tornadoChartSettings, IOfficeShape shape)
        {
            var puExcelChartSeriesList = new List<PuExcelSeriesViewModel>();

            foreach (var shapeItem in shape.GroupItemsOfficeShape)
            {
                if (shapeItem.Name == "POWER_USER_TORNADO_CHART_SERIE_SHAPE")
                {
                    var altText = shapeItem.AlternativeText;
                    var puExcelChartSeries = new PuExcelSeriesViewModel { ExcelChartSeries = altText.Deserialize<PuExcelChartSeries>() };
                    // The name is read from the header shape, not taken from the stored JSON.
                    puExcelChartSeries.ExcelChartSeries.Name = ChartManager.GetSeriesName(shapeItem);

                    puExcelChartSeries.FillColor = GetSeriesFillColor(shape, puExcelChartSeries);
                    puExcelChartSeries.LabelColor = GetSeriesLabelColor(shape, puExcelChartSeries);

                    puExcelChartSeriesList.Add(puExcelChartSeries);
                }
            }

            if (puExcelChartSeriesList.Count > 0)
            {
                tornadoChartSettings.CurrentSeriesIndex = 0;
                tornadoChartSettings.NewHexaColor = puExcelChartSeriesList[0].FillColor.PuColor.ToString();
                tornadoChartSettings.NewHexaColor2 = puExcelChartSeriesList[0].LabelColor.PuColor.ToString();
            }

            tornadoChartSettings.Series = puExcelChartSeriesList;
        }

        /// <summary>
        /// Finds the first bar whose stored Series1 Id matches and returns its fill color. Returns
        /// white when no bar matches, for example when the chart has no category rows.
        /// </summary>
        private static PuColorViewModel GetSeriesFillColor(IOfficeShape shape, PuExcelSeriesViewModel excelSeriesVm)
        {
            foreach (var shapeItem in shape.GroupItemsOfficeShape)
            {
                if (shapeItem.Name == "POWER_USER_TORNADO_CHART_DATA_SHAPE")
                {
                    var altText = shapeItem.AlternativeText;
                    var serieVm =
                        new PuExcelSeriesViewModel { ExcelChartSeries = altText.Deserialize<PuSeries>().Series1 };
                    if (excelSeriesVm.ExcelChartSeries.Id == serieVm.ExcelChartSeries.Id)
                    {
                        return new PuColorViewModel(shapeItem.FillForeColor);
                    }
                }
            }

            return new PuColorViewModel(ColorHelper.WhiteColor);
        }

        /// <summary>
        /// Same search over the value labels, returning the first match's font color, or black when
        /// none matches.
        /// </summary>
        private static PuColorViewModel GetSeriesLabelColor(IOfficeShape shape, PuExcelSeriesViewModel excelSeriesVm)
        {
            foreach (var shapeItem in shape.GroupItemsOfficeShape)
            {
                if (shapeItem.Name == "POWER_USER_TORNADO_CHART_DATA_LABEL_SHAPE")
                {
                    var altText = shapeItem.AlternativeText;
                    var serieVm =
                        new PuExcelSeriesViewModel { ExcelChartSeries = altText.Deserialize<PuSeries>().Series1 };
                    if (excelSeriesVm.ExcelChartSeries.Id == serieVm.ExcelChartSeries.Id)
                    {
                        return new PuColorViewModel(shapeItem.FontFillForeColor);
                    }
                }
            }

            return new PuColorViewModel(ColorHelper.BlackColor);
        }

        /// <summary>
        /// Order matters. InitializeTotals recomputes total strings using the thousands separator
        /// and decimal counts that InitializeNumberFormats sets. Swapping the two calls would
        /// compare against text formatted with default options.
        /// </summary>
        private void InitializeChart(TornadoChartSettings tornadoChartSettings, IOfficeShape shape)
        {
            InitializeTitle(tornadoChartSettings, shape);
            InitializeBorders(tornadoChartSettings, shape);
            InitializeNumberFormats(tornadoChartSettings, shape);
            InitializeTotals(tornadoChartSettings, shape);
        }

        /// <summary>
        /// Any item may set the thousands separator flag. Value labels also raise the value and
        /// percentage decimal counts to the most decimals seen on any label, capped at
        /// MAX_DECIMALS. Labels showing 1.5 and 2.125 give a value count of 3, and a label with 12
        /// decimals gives 9. The counts only rise from the settings' starting values.
        /// </summary>
        private void InitializeNumberFormats(TornadoChartSettings tornadoChartSettings, IOfficeShape shape)
        {
            foreach (var shapeItem in shape.GroupItemsOfficeShape)
            {
                TryInitializeThousandsSeparator(tornadoChartSettings, shapeItem);

                switch (shapeItem.Name)
                {
                    case "POWER_USER_TORNADO_CHART_DATA_LABEL_SHAPE":
                        var text = shapeItem.Text;
                        // The label text is split into a value part and a percentage part, and
                        // each is counted separately.
                        var value = ChartManager.GetDataLabelValue(text);
                        var percent = ChartManager.GetDataLabelPercentage(text);

                        var valueDecimalsCount = Helper.GetDecimalsCount(value);
                        var percentageDecimalsCount = Helper.GetDecimalsCount(percent);

                        if (valueDecimalsCount > tornadoChartSettings.ExcelChartsNumberFormatsDecimalsValues)
                        {
                            if (valueDecimalsCount <= MAX_DECIMALS)
                            {
                                tornadoChartSettings.ExcelChartsNumberFormatsDecimalsValues = valueDecimalsCount;
                            }
                            else
                            {
                                tornadoChartSettings.ExcelChartsNumberFormatsDecimalsValues = MAX_DECIMALS;
                            }
                        }

                        if (percentageDecimalsCount > tornadoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage)
                        {
                            if (percentageDecimalsCount <= MAX_DECIMALS)
                            {
                                tornadoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage = percentageDecimalsCount;
                            }
                            else
                            {
                                tornadoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage = MAX_DECIMALS;
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Works out which totals options were on by regenerating each total string with the
        /// current formats and checking whether the item's text contains it. Every item of a kind
        /// overwrites the flag, so the last header, category or label in group order decides it.
        /// </summary>
        private void InitializeTotals(TornadoChartSettings tornadoChartSettings, IOfficeShape shape)
        {
            foreach (var shapeItem in shape.GroupItemsOfficeShape)
            {
                var altText = shapeItem.AlternativeText;
                var text = shapeItem.Text;

                TryInitializeChartValuesNumber(tornadoChartSettings, shapeItem);

                switch (shapeItem.Name)
                {
                    case "POWER_USER_TORNADO_CHART_SERIE_SHAPE":
                        // Headers show totals after a colon; without one, neither value nor
                        // percentage totals were shown.
                        if (!text.Contains(":"))
                        {
                            tornadoChartSettings.ExcelChartsTotalsSeriesValuesNumberIsChecked = false;
                            tornadoChartSettings.ExcelChartsTotalsSeriesPercentageIsChecked = false;
                            continue;
                        }

                        var series = altText.Deserialize<PuExcelChartSeries>();
                        var weight = ChartManager.GetWeightValue(series, tornadoChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked, tornadoChartSettings.ExcelChartsNumberFormatsDecimalsValues);
                        // The option counts as on only when the regenerated string appears
                        // verbatim in the header text, so the result depends on the decimals and
                        // separator read earlier.
                        tornadoChartSettings.ExcelChartsTotalsSeriesValuesNumberIsChecked = text.Contains(weight);

                        var today = ChartManager.GetPercentageValue(series, tornadoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage);
                        tornadoChartSettings.ExcelChartsTotalsSeriesPercentageIsChecked = text.Contains(today);
                        continue;

                    case "POWER_USER_TORNADO_CHART_CATEGORY_LABEL_SHAPE":
                        // Category labels put totals on a second line, so no newline means no
                        // category totals.
                        if (!text.Contains("\n"))
                        {
                            tornadoChartSettings.ExcelChartsTotalsCategoryValuesNumberIsChecked = false;
                            tornadoChartSettings.ExcelChartsTotalsCategoryPercentageIsChecked = false;
                            continue;
                        }

                        var market = altText.Deserialize<PuExcelChartSeries>();
                        var marketWeight = ChartManager.GetWeightValue(market, tornadoChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked, tornadoChartSettings.ExcelChartsNumberFormatsDecimalsValues);
                        tornadoChartSettings.ExcelChartsTotalsCategoryValuesNumberIsChecked = text.Contains(marketWeight);

                        var marketShareText = ChartManager.GetPercentageValue(market, tornadoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage);
                        tornadoChartSettings.ExcelChartsTotalsCategoryPercentageIsChecked = text.Contains(marketShareText);
                        continue;

                    case "POWER_USER_TORNADO_CHART_DATA_LABEL_SHAPE":
                        tornadoChartSettings.ExcelChartsTotalsLabelsValuesNumberIsChecked = ChartManager.HasDataLabelValue(text);
                        tornadoChartSettings.ExcelChartsTotalsLabelsPercentageIsChecked = ChartManager.HasDataLabelPercentage(text);
                        continue;
                }
            }
        }

        /// <summary>
        /// Runs creation with screen updates frozen; the using block releases the freeze however
        /// creation ends.
        /// </summary>
        protected override bool CreateChart<T>(PuAddress puAddressData, string dataSheetName, string chartSheetName, T excelChartSettings)
        {
            using (ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                return CreateChartImplementation(puAddressData, dataSheetName, chartSheetName, excelChartSettings);
            }
        }

        /// <summary>
        /// Accepts only an address whose Columns count is exactly 2 and that has at least one row.
        /// Otherwise it posts an information notice and returns false.
        /// </summary>
        protected override bool IsChartDataAreaValid(PuAddress puAddressData)
        {
            if (puAddressData.Columns != 2)
            {
                _notificationManager.AddNotification(new LeftPositionNotification(Translations.NOTIFICATION_TEXT_A_TORNADO_CHART_REQUIRES_3_COLUMNS_COLON_1_FOR_THE_CATEGORIES_NAMES_AND_2_FOR_THE_SERIES_TO_COMPARE, Translations.NOTIFICATION_TITLE_A_TORNADO_CHART_REQUIRES_3_COLUMNS_COLON_1_FOR_THE_CATEGORIES_NAMES_AND_2_FOR_THE_SERIES_TO_COMPARE, NotificationType.Information), true);
                return false;
            }

            if (puAddressData.Rows < 1)
            {
                _notificationManager.AddNotification(new LeftPositionNotification(Translations.NOTIFICATION_TEXT_THE_DATA_AREA_IS_NOT_VALID, Translations.NOTIFICATION_TITLE_THE_DATA_AREA_IS_NOT_VALID, NotificationType.Information), true);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns false with nothing drawn when the settings are not tornado settings, either
        /// worksheet cannot be found, the data area is invalid, or the data does not yield exactly
        /// two series. On success it adds shapes to the selection one by one with Select(false) and
        /// then groups the selection, so the selection must start empty.
        /// </summary>
        private bool CreateChartImplementation<T>(PuAddress puAddressData, string dataSheetName, string chartSheetName, T excelChartSettings)
        {
            var tornadoChartSettings = excelChartSettings as TornadoChartSettings;

            if (tornadoChartSettings == null)
            {
                LogHelper.Warning($"An error occurred while creating the {ChartName} chart");
                return false;
            }

            // Any shape still selected here would be swept into the new group.
            WorksheetHelper.UnSelectShapes();

            var chartWorksheet = ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(chartSheetName);
            if (chartWorksheet == null)
            {
                return false;
            }
            
            var dataWorksheet = ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(dataSheetName);
            if (dataWorksheet == null)
            {
                return false;
            }

            // Recalculates so that formula cells hold current values before they are read.
            ConstantsExcel.Instance.Application.Calculate();

            if (!IsDataAreaValid(puAddressData))
            {
                return false;
            }

            var companySeries = new List<PuExcelChartSeries>();
            // The first list receives the series compared on the two sides and the second receives
            // the category rows; the base class fills both from the data sheet.
            FillSeries(dataSheetName, puAddressData, companySeries, false);

            var marketSeries = new List<PuExcelChartSeries>();
            FillCategories(dataSheetName, puAddressData, marketSeries, false);

            if (companySeries.Count != 2)
            {
                _notificationManager.AddNotification(new LeftPositionNotification(Translations.NOTIFICATION_TEXT_A_TORNADO_CHART_REQUIRES_3_COLUMNS_COLON_1_FOR_THE_CATEGORIES_NAMES_AND_2_FOR_THE_SERIES_TO_COMPARE, Translations.NOTIFICATION_TITLE_A_TORNADO_CHART_REQUIRES_3_COLUMNS_COLON_1_FOR_THE_CATEGORIES_NAMES_AND_2_FOR_THE_SERIES_TO_COMPARE, NotificationType.Information), true);
                return false;
            }

            // Shapes come first because their combined width sizes the title text box.
            var chartWidth = CreateShapes(tornadoChartSettings, chartWorksheet, dataSheetName, puAddressData, companySeries, marketSeries);

            CreateTotalShape(tornadoChartSettings, chartWorksheet, puAddressData, chartWidth);

            CreateBackgroundShape(chartWorksheet);

            chartWorksheet.Activate();
            // The chart sheet is activated so that the selection being grouped belongs to that
            // sheet.
            var shapeGroup = WorksheetHelper.GroupShapes(WorksheetHelper.GetSelectedShapes());

            shapeGroup.Name = ChartShapeName;
            var chartShapeGroup = new ChartShapeGroup(VersionManager, puAddressData.RangeName, VersionManager.CurrentVersion);
            // Initialize reads back the range name and version stored here to rebuild the chart.
            shapeGroup.AlternativeText = chartShapeGroup.Serialize();

            // Visits every item from the last index down to 0 and sends the background behind the
            // rest, so bars and text stay visible.
            for (var i = shapeGroup.GroupItemsOfficeShape.Count; i >= 1; i--)
            {
                var shapeItem = shapeGroup.GroupItemsOfficeShape[i - 1];
                if (shapeItem.Name == "POWER_USER_TORNADO_CHART_BACKGROUND_SHAPE")
                {
                    shapeItem.ZOrder(MsoZOrderCmd.msoSendToBack);
                }
            }

            shapeGroup.Select(true);
            // Only charts made from a fresh range selection show the created notice; edits and
            // refreshes go through GetChartSettings, which sets Creating to false.
            if (tornadoChartSettings.Creating)
            {
                _notificationManager.AddNotification(new LeftPositionNotification(Translations.NOTIFICATION_TEXT_A_TORNADO_CHART_WAS_CREATED_RIGHT_CLICK_IT_AND_SELECT_EDIT_TORNADO_CHART_TO_CUSTOMIZE_IT, Translations.NOTIFICATION_TITLE_A_TORNADO_CHART_WAS_CREATED_RIGHT_CLICK_IT_AND_SELECT_EDIT_TORNADO_CHART_TO_CUSTOMIZE_IT, NotificationType.Success), true);
            }

            // Counts one creation or update under this feature key.
            FeatureUsageHelper.Update("EXCEL.TORNADO_CHART.CREATE_UPDATE", 1);
            return true;
        }

        /// <summary>
        /// Lays out the chart from its top-left point and returns its total width. Series headers
        /// sit 15 points under the title, and row i (counting from 1) sits 40·i points below the
        /// headers. Each bar's length is its value divided by the larger of the two columns'
        /// maxima, times 200, so the longest bar on either side is 200 points. Left bars are
        /// right-aligned against the category column and right bars start after it.
        /// </summary>
        private float CreateShapes(
            TornadoChartSettings tornadoChartSettings,
            Worksheet chartWorksheet,
            string dataSheetName,
            PuAddress puAddressData,
            List<PuExcelChartSeries> companySeries,
            List<PuExcelChartSeries> marketSeries
        )
        {
            var startLeft = tornadoChartSettings.Left;

            var startTop = tornadoChartSettings.Top + 15;

            // Data
            var maxValue =
                puAddressData.Cells.Where(c => c.ColumnIndex == puAddressData.StartColumn)
                    .Max(c => c.Value);
            // maxValue is the largest cell value in the first data column, and maxPercent is the
            // largest in the second.
            var maxPercent =
                puAddressData.Cells.Where(c => c.ColumnIndex == puAddressData.StartColumn + 1)
                    .Max(c => c.Value);
            var maxRange = Math.Max(maxValue, maxPercent);

            // Each side's area is scaled to the shared maximum. With maxima 50 and 100, leftWidth
            // is 200 × 50 / 100 = 100 and rightWidth is 200.
            var leftWidth = MAX_LEFT_WIDTH * (float)(maxValue / maxRange);
            var rightWidth = MAX_RIGHT_WIDTH * (float)(maxPercent / maxRange);

            var leftSeries = companySeries[0];
            var rightSeries = companySeries[1];

            // The left header is 200 points wide and ends at startLeft + 80 + leftWidth, the inner
            // edge of the left bars. With startLeft 300 and leftWidth 100 it runs from 280 to 480.
            var companyTotalShape = WorksheetHelper.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle,
                startLeft + DATA_SHAPE_ETIQUETTE_WIDTH + leftWidth - SERIES_SHAPE_WIDTH, startTop,
                SERIES_SHAPE_WIDTH, SHAPE_HEIGHT);

            companyTotalShape.FillVisible = MsoTriState.msoFalse;
            companyTotalShape.LineVisible = MsoTriState.msoFalse;
            companyTotalShape.Text = ChartManager.GetSeriesShapeText(leftSeries, tornadoChartSettings.ExcelChartsTotalsSeriesValuesNumberIsChecked, tornadoChartSettings.ExcelChartsNumberFormatsDecimalsValues, tornadoChartSettings.ExcelChartsTotalsSeriesPercentageIsChecked, tornadoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage, tornadoChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked);
            companyTotalShape.ParagraphFormatAlignment2 = MsoParagraphAlignment.msoAlignRight;
            companyTotalShape.VerticalAnchor2 = MsoVerticalAnchor.msoAnchorMiddle;
            companyTotalShape.FontBold = MsoTriState.msoTrue;
            companyTotalShape.FontFillForeColor = ColorHelper.BlackColor;
            companyTotalShape.Name = "POWER_USER_TORNADO_CHART_SERIE_SHAPE";
            companyTotalShape.AlternativeText = leftSeries.Serialize();
            companyTotalShape.Select(false);

            // The right header starts where the right bars start, after both margins and the
            // category column: 300 + 80 + 100 + 10 + 100 + 10 = 600 in the same example.
            var marketTotalShape = WorksheetHelper.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle,
                startLeft + DATA_SHAPE_ETIQUETTE_WIDTH + leftWidth + CATEGORY_MARGIN + CATEGORY_WIDTH +
                CATEGORY_MARGIN, startTop, SERIES_SHAPE_WIDTH, SHAPE_HEIGHT);

            marketTotalShape.FillVisible = MsoTriState.msoFalse;
            marketTotalShape.LineVisible = MsoTriState.msoFalse;
            marketTotalShape.Text = ChartManager.GetSeriesShapeText(rightSeries, tornadoChartSettings.ExcelChartsTotalsSeriesValuesNumberIsChecked, tornadoChartSettings.ExcelChartsNumberFormatsDecimalsValues, tornadoChartSettings.ExcelChartsTotalsSeriesPercentageIsChecked, tornadoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage, tornadoChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked);
            marketTotalShape.ParagraphFormatAlignment2 = MsoParagraphAlignment.msoAlignLeft;
            marketTotalShape.VerticalAnchor2 = MsoVerticalAnchor.msoAnchorMiddle;
            marketTotalShape.FontBold = MsoTriState.msoTrue;
            marketTotalShape.FontFillForeColor = ColorHelper.BlackColor;
            marketTotalShape.Name = "POWER_USER_TORNADO_CHART_SERIE_SHAPE";
            marketTotalShape.AlternativeText = rightSeries.Serialize();
            marketTotalShape.Select(false);

            var dataWorksheet = (Worksheet)ConstantsExcel.Instance.Application.ActiveWorkbook.Sheets[dataSheetName];
            // One row per category. Row i reads sheet row StartRow + i - 1, so the i-th category
            // is paired with the i-th data row.
            for (var i = 1; i <= marketSeries.Count; i++)
            {
                // With Top 100, the headers sit at 115, the first row at 155 and the second at
                // 195.
                var top = startTop + i * 40;

                var marketSerieField = marketSeries[i - 1];

                var leftCell = new PuCell(dataWorksheet.Cells[puAddressData.StartRow - 1 + i, puAddressData.StartColumn], puAddressData.StartRow - 1 + i, puAddressData.StartColumn);
                var rightCell = new PuCell(dataWorksheet.Cells[puAddressData.StartRow - 1 + i, puAddressData.StartColumn + 1], puAddressData.StartRow - 1 + i, puAddressData.StartColumn + 1);

                // Left data shape
                var leftDataShape = (float)(MAX_LEFT_WIDTH * leftCell.Value / maxRange);
                var leftChart = WorksheetHelper.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle, startLeft + DATA_SHAPE_ETIQUETTE_WIDTH + leftWidth - leftDataShape, top, leftDataShape, SHAPE_HEIGHT);
                leftChart.Name = "POWER_USER_TORNADO_CHART_DATA_SHAPE";
                var leftChartDatum = new PuSeries(leftSeries, marketSerieField);
                leftChart.AlternativeText = leftChartDatum.Serialize();
                leftChart.Select(false);

                // Right data shape
                var rightDataShape = (float)(MAX_RIGHT_WIDTH * rightCell.Value / maxRange);
                var rightChart = WorksheetHelper.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle, startLeft + DATA_SHAPE_ETIQUETTE_WIDTH + leftWidth + CATEGORY_MARGIN + CATEGORY_WIDTH + CATEGORY_MARGIN, top, rightDataShape, SHAPE_HEIGHT);
                rightChart.Name = "POWER_USER_TORNADO_CHART_DATA_SHAPE";
                var rightChartDatum = new PuSeries(rightSeries, marketSerieField);
                rightChart.AlternativeText = rightChartDatum.Serialize();
                rightChart.Select(false);

                // Category
                var categoryShape = WorksheetHelper.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle, rightChart.Left - CATEGORY_MARGIN - CATEGORY_WIDTH, rightChart.Top, CATEGORY_WIDTH, SHAPE_HEIGHT);
                categoryShape.FillVisible = MsoTriState.msoFalse;
                categoryShape.LineVisible = MsoTriState.msoFalse;
                categoryShape.Text = ChartManager.GetMarketShapeText(marketSerieField, true, tornadoChartSettings.ExcelChartsTotalsCategoryValuesNumberIsChecked, tornadoChartSettings.ExcelChartsNumberFormatsDecimalsValues, tornadoChartSettings.ExcelChartsTotalsCategoryPercentageIsChecked, tornadoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage, tornadoChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked);
                categoryShape.FontFillForeColor = ColorHelper.BlackColor;
                categoryShape.ParagraphFormatAlignment2 = MsoParagraphAlignment.msoAlignCenter;
                categoryShape.VerticalAnchor2 = MsoVerticalAnchor.msoAnchorMiddle;
                categoryShape.SetVerticalOverflow(VerticalOverflow.Overflow);
                categoryShape.Name = "POWER_USER_TORNADO_CHART_CATEGORY_LABEL_SHAPE";
                categoryShape.AlternativeText = marketSerieField.Serialize();
                categoryShape.Select(false);

                // Data Labels
                var leftLabel = WorksheetHelper.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle, leftChart.Left - DATA_SHAPE_ETIQUETTE_WIDTH, leftChart.Top, DATA_SHAPE_ETIQUETTE_WIDTH, SHAPE_HEIGHT);
                leftLabel.FillVisible = MsoTriState.msoFalse;
                leftLabel.LineVisible = MsoTriState.msoFalse;
                // The percentage is this cell's share of the address's total weight; 25 out of 250
                // gives 0.1.
                leftLabel.Text = ChartManager.GetDataShapeText(leftCell.Value, tornadoChartSettings.ExcelChartsTotalsLabelsValuesNumberIsChecked, tornadoChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked, tornadoChartSettings.ExcelChartsNumberFormatsDecimalsValues, leftCell.Value / puAddressData.GetTotalWeight(), tornadoChartSettings.ExcelChartsTotalsLabelsPercentageIsChecked, tornadoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage);
                leftLabel.ParagraphFormatAlignment2 = MsoParagraphAlignment.msoAlignRight;
                leftLabel.VerticalAnchor2 = MsoVerticalAnchor.msoAnchorMiddle;
                leftLabel.WordWrap = MsoTriState.msoFalse;
                leftLabel.AutoSize = MsoAutoSize.msoAutoSizeShapeToFitText;
                leftLabel.Name = "POWER_USER_TORNADO_CHART_DATA_LABEL_SHAPE";
                // The label's payload carries its value, its share and the series Id, so series
                // lookups can match labels as well as bars.
                var leftLabelDatum = new PuExcelChartSeries("", leftCell.Value, leftCell.Value / puAddressData.GetTotalWeight())
                {
                    Id = leftSeries.Id
                };
                leftLabel.AlternativeText = new PuSeries(leftSeries, marketSerieField)
                {
                    DataExcelChartSeries = leftLabelDatum
                }.Serialize();
                leftLabel.Select(false);

                // The right label starts at the right bar's far end.
                var rightLabel = WorksheetHelper.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle, rightChart.Left + rightChart.Width, rightChart.Top, DATA_SHAPE_ETIQUETTE_WIDTH, SHAPE_HEIGHT);
                rightLabel.FillVisible = MsoTriState.msoFalse;
                rightLabel.LineVisible = MsoTriState.msoFalse;
                rightLabel.Text = ChartManager.GetDataShapeText(rightCell.Value, tornadoChartSettings.ExcelChartsTotalsLabelsValuesNumberIsChecked, tornadoChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked, tornadoChartSettings.ExcelChartsNumberFormatsDecimalsValues, rightCell.Value / puAddressData.GetTotalWeight(), tornadoChartSettings.ExcelChartsTotalsLabelsPercentageIsChecked, tornadoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage);
                rightLabel.ParagraphFormatAlignment2 = MsoParagraphAlignment.msoAlignLeft;
                rightLabel.VerticalAnchor2 = MsoVerticalAnchor.msoAnchorMiddle;
                rightLabel.WordWrap = MsoTriState.msoFalse;
                rightLabel.AutoSize = MsoAutoSize.msoAutoSizeShapeToFitText;
                rightLabel.Name = "POWER_USER_TORNADO_CHART_DATA_LABEL_SHAPE";
                var rightLabelDatum = new PuExcelChartSeries("", rightCell.Value, rightCell.Value / puAddressData.GetTotalWeight())
                {
                    Id = rightSeries.Id
                };
                rightLabel.AlternativeText = new PuSeries(rightSeries, marketSerieField)
                {
                    DataExcelChartSeries = rightLabelDatum
                }.Serialize();
                rightLabel.Select(false);

                // Customize Data Chart
                leftChart.FillVisible = MsoTriState.msoTrue;
                if (tornadoChartSettings.SeriesSettings.TryGetValue(leftSeries.Name, out var settings))
                {
                    leftChart.FillForeColor = settings.FillColor;
                    leftLabel.FontFillForeColor = settings.LabelColor;
                    leftLabel.FontSize = settings.LabelSize;
                    leftLabel.FontBold = settings.IsBold ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                    leftLabel.FontItalic = settings.IsItalic ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                }
                else
                {
                    leftChart.FillForeColor = GetDefaultColor(0, ColorManager);
                    leftLabel.FontFillForeColor = ColorHelper.BlackColor;
                    leftLabel.FontSize = 11f;
                    leftLabel.FontBold = MsoTriState.msoFalse;
                    leftLabel.FontItalic = MsoTriState.msoFalse;
                }

                rightChart.FillVisible = MsoTriState.msoTrue;
                if (tornadoChartSettings.SeriesSettings.TryGetValue(rightSeries.Name, out var rightSettings))
                {
                    rightChart.FillForeColor = rightSettings.FillColor;
                    rightLabel.FontFillForeColor = rightSettings.LabelColor;
                    rightLabel.FontSize = rightSettings.LabelSize;
                    rightLabel.FontBold = rightSettings.IsBold ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                    rightLabel.FontItalic = rightSettings.IsItalic ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                }
                else
                {
                    rightChart.FillForeColor = GetDefaultColor(1, ColorManager);
                    rightLabel.FontFillForeColor = ColorHelper.BlackColor;
                    rightLabel.FontSize = 11f;
                    rightLabel.FontBold = MsoTriState.msoFalse;
                    rightLabel.FontItalic = MsoTriState.msoFalse;
                }

                // The thin line weight is set before SetShapeBorder applies the chosen border
                // options.
                leftChart.LineWeight = 0.25f;
                SetShapeBorder(tornadoChartSettings, leftChart);
                rightChart.LineWeight = 0.25f;
                SetShapeBorder(tornadoChartSettings, rightChart);
            }

            return CalculateChartWidth(leftWidth, rightWidth);
        }

        /// <summary>
        /// Sum of the row's columns. For leftWidth 100 and rightWidth 200 it is 80 + 100 + 10 + 100
        /// + 10 + 200 + 80 = 580, and it reaches at most 680 when both sides are 200.
        /// </summary>
        private static float CalculateChartWidth(float leftWidth, float rightWidth)
        {
            return DATA_SHAPE_ETIQUETTE_WIDTH + leftWidth + CATEGORY_MARGIN + CATEGORY_WIDTH + CATEGORY_MARGIN + rightWidth + DATA_SHAPE_ETIQUETTE_WIDTH;
        }

        /// <summary>
        /// Adds the title text box at the settings' Left and Top, spanning the full chart width and
        /// 15 points high, which is the gap CreateShapes leaves above the headers. Its payload
        /// keeps the title with the address's total weight and a zero share. Its text is built from
        /// that payload using the chart-totals flag and the number formats.
        /// </summary>
        private void CreateTotalShape(TornadoChartSettings tornadoChartSettings, Worksheet chartWorksheet, PuAddress puAddress, float chartWidth)
        {
            var chartTitleShapeData = new PuExcelChartSeries(tornadoChartSettings.ExcelChartTitle, puAddress.GetTotalWeight(), 0);
            var chartTitleShape = WorksheetHelper.CreateTextBox(chartWorksheet, MsoTextOrientation.msoTextOrientationHorizontal, tornadoChartSettings.Left, tornadoChartSettings.Top, chartWidth, 15f);

            ShapeManager.SetDefaultValues(chartTitleShape);

            chartTitleShape.Name = TotalChartShapeName;
            chartTitleShape.AlternativeText = chartTitleShapeData.Serialize();
            chartTitleShape.HorizontalAnchor2 = MsoHorizontalAnchor.msoAnchorNone;
            chartTitleShape.SetHorizontalAlignment(HorizontalAlignment.Left);
            chartTitleShape.Text = ChartManager.GetTotalShapeText(chartTitleShapeData, tornadoChartSettings.ExcelChartsTotalsChartValuesNumberIsChecked, tornadoChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked, tornadoChartSettings.ExcelChartsNumberFormatsDecimalsValues);
            chartTitleShape.FontBold = MsoTriState.msoTrue;
            chartTitleShape.LineVisible = MsoTriState.msoFalse;
            chartTitleShape.FillVisible = MsoTriState.msoFalse;
            chartTitleShape.Select(false);
        }

        /// <summary>
        /// Adds a white, borderless rectangle sized by the base helper. It joins the selection so
        /// it is grouped, and creation later sends it behind every other item.
        /// </summary>
        private void CreateBackgroundShape(Worksheet chartWorksheet)
        {
            var shapeDimension = GetBackgroundShapeDimension();
            var backgroundShape = WorksheetHelper.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle, shapeDimension.Left, shapeDimension.Top, shapeDimension.Width, shapeDimension.Height);
            ShapeManager.SetDefaultValues(backgroundShape);
            backgroundShape.Name = "POWER_USER_TORNADO_CHART_BACKGROUND_SHAPE";
            backgroundShape.FillForeColor = ColorHelper.WhiteColor;
            backgroundShape.LineVisible = MsoTriState.msoFalse;
            backgroundShape.Select(false);
        }

        #endregion Private Methods

        /// <summary>
        /// The explicit interface members forward to the base class, so callers using
        /// ITornadoManagerExcel reach its range title and selection helpers.
        /// </summary>
        string ITornadoManagerExcel.RangeSelectionTitle => base.RangeSelectionTitle;

        void ITornadoManagerExcel.SelectData()
        {
            SelectData();
        }

        void ITornadoManagerExcel.SelectDataLabels()
        {
            SelectDataLabels();
        }

        void ITornadoManagerExcel.SelectCategories()
        {
            SelectCategories();
        }

        void ITornadoManagerExcel.SelectSeries()
        {
            SelectSeries();
        }
    }
}
