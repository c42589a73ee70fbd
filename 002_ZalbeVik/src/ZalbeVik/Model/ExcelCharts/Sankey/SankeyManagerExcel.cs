/*
 * Draws a Sankey chart in Excel from a group of shapes, and reads such a group back into settings
 * so it can be edited or rebuilt. Each row of the data range becomes a bar in a left column and
 * each column a bar in a right column. Every numeric cell gets a pair of zero-width anchor shapes
 * joined by a curved connector whose weight is the anchor's height. Shapes are selected as they
 * are drawn, and the selection is then grouped, named and tagged with JSON that holds the range
 * name and version. Reading back relies on fixed shape names and on each part's AlternativeText,
 * which stores the serialized series it was drawn from. Refreshing rebuilds every tagged chart
 * from its own group and deletes the old group only after the new one is built.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Newtonsoft.Json;
using PowerUser.Model;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.Excel;
using PowerUser.Model.ExcelCharts;
using PowerUser.Model.ExcelCharts.Sankey;
using PowerUser.Model.FeatureUsages;
using PowerUser.Model.Notifications;
using PowerUser.Model.Serialization.Charts;
using PowerUser.Model.TaskPane;
using PowerUser.ViewModels.Colors;
using PowerUser.ViewModels.Library.Charts.Contextual;
using ZalbeVik.Model.COM;
using ZalbeVik.Model.Helpers;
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
using System;
using System.Collections.Generic;
using System.Linq;
using NotificationType = PuCommon.Model.Notifications.NotificationType;

namespace ZalbeVik.Model.ExcelCharts.Sankey
{
    /// <summary>
    /// Shape names act as the chart's schema. The Is*Shape overrides, IsImmutableShape and the
    /// Initialize methods find parts only by the exact names the Create methods assign, so a
    /// renamed part must be renamed in all of them.
    /// </summary>
    class SankeyManagerExcel : ChartManagerExcel, ISankeyManagerExcel
    {
        #region Constants

        /// <summary>
        /// Total height of each bar column before gaps. CreateChartImplementation adds one
        /// SPACE_BETWEEN_MAIN_SHAPES for each extra valued bar in the column with more of them,
        /// e.g. 4 valued rows give 300 + 3 * 10 = 330.
        /// </summary>
        private const float DEFAULT_SERIES_AND_CATEGORY_COLUMN_HEIGHT = 300f;
        /// <summary>
        /// Vertical gap between neighbouring bars in either column. It is subtracted once per gap
        /// before the remaining height is split by percentage.
        /// </summary>
        private const float SPACE_BETWEEN_MAIN_SHAPES = 10;
        /// <summary>
        /// Horizontal distance from the right edge of a series bar to the category line. Both
        /// 200-wide label columns sit inside it, one on each side.
        /// </summary>
        private const float CONNECTORS_WIDTH = 400f;
        /// <summary>
        /// Width of the value labels beside the bars: to the right of the series bars and to the
        /// left of the category line.
        /// </summary>
        private const float SUB_SERIES_AND_CATEGORIES_SHAPE_WIDTH = 200f;
        /// <summary>
        /// Width of both the left series bars and the right category bars.
        /// </summary>
        private const float SERIES_AND_CATEGORY_SHAPE_WIDTH = 100f;
        /// <summary>
        /// Width of the black line in front of each category bar. Category-side anchors are placed
        /// 2 points into it.
        /// </summary>
        private const float CATEGORY_LINE_SHAPE_WIDTH = 5f;
        /// <summary>
        /// Cap on the decimals that InitializeNumberFormats reads back from label text.
        /// </summary>
        private const int MAX_DECIMALS = 9;

        #endregion Constants

        #region Fields

        /// <summary>
        /// _emailActions, _emailService and _installationService are used only to open the license
        /// view from the notification Initialize raises for charts from a newer version.
        /// </summary>
        private readonly IEmailActions _emailActions;
        private readonly IEmailService _emailService;
        private readonly IInstallationService _installationService;
        /// <summary>
        /// Kept here as well as passed to the base, for the notifications this class raises on
        /// invalid data, on creation and on version mismatch.
        /// </summary>
        private readonly INotificationManager _notificationManager;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Services the base class needs are forwarded to it; the rest are stored for
        /// notifications.
        /// </summary>
        public SankeyManagerExcel(ITaskPaneManagerService taskPaneManagerService, IOfficeColorManager colorManager,
            IInstallationService installationService, IVersionManager versionManager,
            INotificationManager notificationManager, IEmailService emailService, IEmailActions emailActions,
            COM.IWorkbookManager workbookManager, IWorksheetHelper worksheetHelper)
            : base(taskPaneManagerService, colorManager, versionManager, notificationManager, workbookManager,
                worksheetHelper)
        {
            _installationService = installationService;
            _notificationManager = notificationManager;
            _emailService = emailService;
            _emailActions = emailActions;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Localized title for the Sankey task pane.
        /// </summary>
        public static string TaskPaneTitle => Translations.SANKEY_CHART;

        /// <summary>
        /// Explicit interface member that exposes the base class's RangeSelectionTitle through
        /// ISankeyManagerExcel.
        /// </summary>
        string ISankeyManagerExcel.RangeSelectionTitle => RangeSelectionTitle;

        public override ChartType ChartType => ChartType.SANKEY;

        protected override TaskPaneEnum ChartTaskPaneEnum => TaskPaneEnum.SankeyChart;

        /// <summary>
        /// Name of the group that holds a whole chart. Refresh passes it to
        /// GetShapesWithAlternativeText, and Initialize rejects any shape with another name.
        /// </summary>
        public override string ChartShapeName => "POWER_USER_SANKEY_CHART";

        /// <summary>
        /// Name given to the text box at the top of the chart that shows the title and grand total.
        /// </summary>
        public override string TotalChartShapeName => "POWER_USER_SANKEY_CHART_TOTAL_SHAPE";

        #endregion Properties

        #region Methods

        /// <summary>
        /// Only the left-column series bars count as border shapes, which matches the one place
        /// SetShapeBorder is applied.
        /// </summary>
        public override bool IsBorderShape(string shapeName)
        {
            return shapeName == "POWER_USER_SANKEY_CHART_SERIE_SHAPE";
        }

        /// <summary>
        /// Starts a new chart from a range the user picks. Cancelling the prompt returns without
        /// drawing. The chart is placed 40 points right of the range's right edge and 20 points
        /// below its top, and Creating makes the success notification appear.
        /// </summary>
        public override void CreateChart()
        {
            var puRange = WorksheetHelper.SelectRange(ChartManager.SelectDataSourcePrompt, RangeSelectionTitle);
            if (puRange == null)
                return;

            var sankeyChartSettings = new SankeyChartSettings
            {
                Creating = true,
                ShouldRefreshPane = true,
                Left = puRange.Left + puRange.Width + 40,
                Top = puRange.Top + 20
            };

            // The chart goes on the active sheet, while the data may stay on the range's own
            // sheet.
            var sheet = ConstantsExcel.Instance.ActiveSheet.Name;
            CreateChart(sankeyChartSettings, puRange.SheetName, sheet, puRange);
        }

        /// <summary>
        /// Rebuilds every Sankey chart in the workbook with ScreenFreezer holding the screen for
        /// the whole pass.
        /// </summary>
        public void RefreshCharts(ICustomUiUpdater customUiUpdater)
        {
            using (ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                RefreshChartsImplementation(customUiUpdater);
            }
        }

        /// <summary>
        /// Reads an existing chart group back into a settings object. A null or foreign shape logs
        /// a warning and yields default settings rather than throwing. Otherwise the group's JSON
        /// gives the range name and version, and series colors and chart-level options are then
        /// read from the parts.
        /// </summary>
        public SankeyChartSettings Initialize(IOfficeShape shape, ICustomUiUpdater customUiUpdater)
        {
            var customizationData = new SankeyChartSettings();

            if (shape == null)
            {
                LogHelper.Warning("Could not edit the sankey chart, the selected shape is null.");
                return customizationData;
            }

            if (shape.Name != ChartShapeName)
            {
                LogHelper.Warning($"Could not edit the sankey chart with the shape {shape.Name}.");
                return customizationData;
            }

            var chartShapeGroup =
                shape.AlternativeText.Deserialize<ChartShapeGroup>(new ChartShapeGroupJsonConverter(VersionManager));

            // A chart saved by a newer version still loads. The user only gets a notification, and
            // clicking it opens the license view.
            if (chartShapeGroup.GetVersion().IsMoreRecentVersion(VersionManager))
            {
                _notificationManager.AddNotification(new LeftPositionNotification(
                    Translations.NOTIFICATION_TEXT_SOME_OPTIONS_ARE_NOT_AVAILABLE_IN_THE_CURRENT_VERSION_PLEASE_CLICK_HERE_TO_UPDATE_POWER_USER,
                    Translations.NOTIFICATION_TITLE_SOME_OPTIONS_ARE_NOT_AVAILABLE_IN_THE_CURRENT_VERSION_PLEASE_CLICK_HERE_TO_UPDATE_POWER_USER,
                    NotificationType.Information,
                    () =>
                    {
                        PowerUser.Model.Notifications.OfficeActions.OpenAboutYourLicenseView(customUiUpdater, _installationService,
                            VersionManager, _notificationManager, _emailService, _emailActions);
                    }, NotificationExpiration.LEFT_POSITION_NOTIFICATION_EXPIRATION_TIME));
            }

            // Rebuilds a sheet-qualified address: sheet Data and range $A$1:$C$4 give
            // 'Data'!$A$1:$C$4. Quotes are always added, so sheet names with spaces still parse.
            var range = ChartHelper.GetRange(chartShapeGroup.RangeName, out var relatedWorksheetName);
            customizationData.RangeAddress = "'" + relatedWorksheetName + "'!" + range.Address;

            // Series colors first, then title, borders, number formats and totals; both steps only
            // read shapes and fill customizationData.
            InitializeSeries(customizationData, shape);

            InitializeChart(customizationData, shape);

            // Keeping the group lets GetSeriesInfos walk its items later.
            customizationData.Shape = shape;

            return customizationData;
        }

        /// <summary>
        /// Settings for rebuilding an existing chart. Creating is cleared so no creation
        /// notification appears, and the new group is drawn 7 points right of and below the old
        /// group's corner. SeriesSettings comes from the base GetSeriesSettings, and the Create
        /// methods look it up by series name.
        /// </summary>
        public SankeyChartSettings GetChartSettings(IOfficeShape shape, ICustomUiUpdater customUiUpdater)
        {
            var customizationData = Initialize(shape, customUiUpdater);
            customizationData.Creating = false;

            customizationData.Left = shape.Left + 2 + 5;
            customizationData.Top = shape.Top + 2 + 5;

            var seriesSettings = GetSeriesSettings(customizationData);
            customizationData.SeriesSettings = seriesSettings;

            return customizationData;
        }

        /// <summary>
        /// Entry point used for new charts and for refresh; forwards to the base generic overload.
        /// </summary>
        public bool CreateChart(SankeyChartSettings sankeyChartSettings, string dataSheetName, string chartSheetName, PuRange userRange)
        {
            return CreateChart<SankeyChartSettings>(sankeyChartSettings, dataSheetName, chartSheetName, userRange);
        }

        /// <summary>
        /// Builds the style of one series for the pane. An index outside Series returns null.
        /// Colors come from the series view model. Bold or italic becomes true if any matching
        /// value label has it, while the size is taken from the last matching label and stays 12
        /// when none match.
        /// </summary>
        public override PuSeriesSettings GetSeriesInfos(ChartSettings chartSettings, int selectedIndex)
        {
            if (chartSettings.Series.Count <= selectedIndex || selectedIndex < 0)
            {
                return null;
            }

            var excelSeriesVm = chartSettings.Series[selectedIndex];
            var fillColorObj = excelSeriesVm.FillColor;
            var fillColor = fillColorObj.PuColor;
            var labelColorObj = excelSeriesVm.LabelColor;
            var labelColor = labelColorObj.PuColor;

            bool isBold = false;
            bool isItalic = false;
            float labelSize = 12;

            foreach (var shape in chartSettings.Shape.GroupItemsOfficeShape)
            {
                if (IsImmutableShape(shape))
                    continue;

                switch (shape.Name)
                {
                    case "POWER_USER_SANKEY_CHART_SUB_SERIE_SHAPE":
                    case "POWER_USER_SANKEY_CHART_SUB_CATEGORY_SHAPE":
                        var excelChartSeriesStr = shape.AlternativeText;
                        var subShapeVm = new PuExcelSeriesViewModel
                        {
                            ExcelChartSeries = excelChartSeriesStr.Deserialize<PuExcelChartSeries>()
                        };

                        // Value labels on both sides carry the Id of their row series, so
                        // comparing Ids finds a series' labels even though left-side labels have
                        // an empty name.
                        var subShapeVmId = subShapeVm.ExcelChartSeries.Id;
                        var seriesVmId = excelSeriesVm.ExcelChartSeries.Id;
                        if (subShapeVmId == seriesVmId)
                        {
                            if (shape.FontBold == MsoTriState.msoTrue)
                                isBold = true;
                            if (shape.FontItalic == MsoTriState.msoTrue)
                                isItalic = true;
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
                FillColor = fillColor,
                LabelColor = labelColor
            };
        }

        /// <summary>
        /// The curved connectors are the data shapes; their thickness shows each cell's value.
        /// </summary>
        protected override bool IsDataShape(string shapeName)
        {
            return shapeName == "POWER_USER_SANKEY_CHART_CONNECTOR_SHAPE";
        }

        /// <summary>
        /// Value labels on both sides of the chart count as data labels.
        /// </summary>
        protected override bool IsDataLabelShape(string shapeName)
        {
            return shapeName == "POWER_USER_SANKEY_CHART_SUB_SERIE_SHAPE"
                   || shapeName == "POWER_USER_SANKEY_CHART_SUB_CATEGORY_SHAPE";
        }

        /// <summary>
        /// The left-column bars, one per data row, are the series shapes.
        /// </summary>
        protected override bool IsSeriesShape(string shapeName)
        {
            return shapeName == "POWER_USER_SANKEY_CHART_SERIE_SHAPE";
        }

        /// <summary>
        /// The right-column bars, one per data column, are the category shapes; the thin black
        /// lines beside them are not.
        /// </summary>
        protected override bool IsCategoryShape(string shapeName)
        {
            return shapeName == "POWER_USER_SANKEY_CHART_CATEGORY_SHAPE";
        }

        /// <summary>
        /// No part of this chart is treated as a legend.
        /// </summary>
        protected override bool IsLegendShape(string shapeName)
        {
            return false;
        }

        /// <summary>
        /// Every build runs with the screen frozen. The settings type is checked inside
        /// CreateChartImplementation.
        /// </summary>
        protected override bool CreateChart<TS>(PuAddress puAddressData, string dataSheetName, string chartSheetName, TS excelChartSettings)
        {
            using (ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                return CreateChartImplementation(puAddressData, dataSheetName, chartSheetName, excelChartSettings);
            }
        }

        /// <summary>
        /// A range with no columns or no rows is rejected with a notification instead of drawing an
        /// empty chart.
        /// </summary>
        protected override bool IsChartDataAreaValid(PuAddress puAddressData)
        {
            if (puAddressData.Columns <= 0 || puAddressData.Rows <= 0)
            {
                _notificationManager.AddNotification(new LeftPositionNotification(
                    Translations.NOTIFICATION_TEXT_THE_DATA_AREA_IS_NOT_VALID,
                    Translations.NOTIFICATION_TITLE_THE_DATA_AREA_IS_NOT_VALID,
                    NotificationType.Information,
                    NotificationExpiration.LEFT_POSITION_NOTIFICATION_EXPIRATION_TIME));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Draws a full chart and groups it. The steps run in a fixed order: series bars and their
        /// anchors, category bars and theirs, connectors that need both anchor sets in shapes, the
        /// total box that needs the last category bar for its width, then the background. A failed
        /// early check returns false without drawing, and refresh then keeps the old chart.
        /// </summary>
        private bool CreateChartImplementation<TC>(PuAddress puAddressData, string dataSheetName, string chartSheetName, TC excelChartSettings)
        {
            if (!(excelChartSettings is SankeyChartSettings sankeyChartSettings))
            {
                // Settings of any other type are logged and refused.
                LogHelper.Warning("An error occurred while creating the " + ChartName + " chart");
                return false;
            }

            // Grouping later takes whatever is selected, so any earlier selection is cleared
            // first.
            WorksheetHelper.UnSelectShapes();

            var workSheet = ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(chartSheetName);

            // A missing chart sheet returns false before anything is drawn.
            if (workSheet == null)
                return false;

            // Recalculating first means formula cells hold current values before totals and series
            // are read.
            ConstantsExcel.Instance.Application.Calculate();

            // A total weight that fails HasValue stops the build with a notification about null or
            // negative values.
            if (!puAddressData.GetTotalWeight().HasValue())
            {
                _notificationManager.AddNotification(new LeftPositionNotification(
                    Translations.NOTIFICATION_TEXT_SANKEY_SHEET_CAN_T_HAVE_NULL_OR_NEGATIVE_VALUES,
                    Translations.NOTIFICATION_TITLE_SANKEY_SHEET_CAN_T_HAVE_NULL_OR_NEGATIVE_VALUES,
                    NotificationType.Information,
                    NotificationExpiration.LEFT_POSITION_NOTIFICATION_EXPIRATION_TIME));
                return false;
            }

            if (!IsDataAreaValid(puAddressData))
                return false;

            // Rows become the left-side series and columns the right-side categories. Both lists
            // are indexed by offset from the start row or start column.
            var companySeries = new List<PuExcelChartSeries>();
            FillSeries(dataSheetName, puAddressData, companySeries, true);

            var marketSeries = new List<PuExcelChartSeries>();
            FillCategories(dataSheetName, puAddressData, marketSeries, true);

            // Each column later subtracts its own gaps from columnHeight, so the bars of the
            // column with more valued entries share 300 points. With 3 valued rows and 5 valued
            // columns, columnHeight is 340, series bars share 340 - 20 = 320 and category bars
            // share 340 - 40 = 300.
            int companySeriesCount = GetSeriesCountWhereHasValue(companySeries);
            int marketSeriesCount = GetSeriesCountWhereHasValue(marketSeries);
            var columnHeight = DEFAULT_SERIES_AND_CATEGORY_COLUMN_HEIGHT +
                               (Math.Max(companySeriesCount, marketSeriesCount) - 1) * SPACE_BETWEEN_MAIN_SHAPES;

            var shapes = new List<IOfficeShape>();
            CreateSeriesShapes(sankeyChartSettings, workSheet, shapes, puAddressData, companySeries, columnHeight);
            CreateMarketShapes(sankeyChartSettings, workSheet, shapes, puAddressData, companySeries, marketSeries, columnHeight);
            // Connectors must come after both Create methods, because they look up the anchors
            // those methods add to shapes.
            CreateConnectors(workSheet, shapes, puAddressData);
            CreateTotalShape(sankeyChartSettings, workSheet, shapes, puAddressData);
            // The background comes last. Its size comes from GetBackgroundShapeDimension, and it
            // is sent behind everything drawn before it.
            CreateBackgroundShape(workSheet);

            // The chart sheet is made active before the selection is read and grouped.
            // RefreshChartsImplementation switches back to the original sheet when it is done.
            workSheet.Activate();

            // The group is built from the current selection. That selection holds every shape
            // selected while drawing, including the total box and background, which are not in the
            // shapes list.
            var shapeRange = WorksheetHelper.GroupShapes(WorksheetHelper.GetSelectedShapes());

            shapeRange.Name = ChartShapeName;

            // The group's AlternativeText holds the range name and the creating version.
            // Initialize deserializes it to find the data again and to warn about newer versions.
            var chartShapeGroup =
                new ChartShapeGroup(VersionManager, puAddressData.RangeName, VersionManager.CurrentVersion);
            shapeRange.AlternativeText = chartShapeGroup.Serialize();

            // Connectors are drawn after the labels and would sit above them, so the value labels
            // are raised to the front.
            SetBringToFrontProperties(shapeRange);

            shapeRange.Select();

            // Only a first creation shows the how-to-edit notification; rebuilds through
            // GetChartSettings have Creating set to false.
            if (sankeyChartSettings.Creating)
            {
                _notificationManager.AddNotification(new LeftPositionNotification(
                    Translations.NOTIFICATION_TEXT_A_SANKEY_CHART_WAS_CREATED_RIGHT_CLICK_IT_AND_SELECT_EDIT_SANKEY_CHART_TO_CUSTOMIZE_IT,
                    Translations.NOTIFICATION_TITLE_A_SANKEY_CHART_WAS_CREATED_RIGHT_CLICK_IT_AND_SELECT_EDIT_SANKEY_CHART_TO_CUSTOMIZE_IT,
                    NotificationType.Information,
                    NotificationExpiration.LEFT_POSITION_NOTIFICATION_EXPIRATION_TIME));
            }

            // Counted on every successful build, whether new or rebuilt.
            FeatureUsageHelper.Update("EXCEL.SANKEY_CHART.CREATE_UPDATE");

            return true;
        }

        /// <summary>
        /// Index i runs from 1, but items are read at i - 1, so the whole zero-based list is
        /// walked.
        /// </summary>
        private static void SetBringToFrontProperties(IOfficeShape shapeRange)
        {
            for (var i = 1; i <= shapeRange.GroupItemsOfficeShape.Count; i++)
            {
                var shapeItem = shapeRange.GroupItemsOfficeShape[i - 1];
                switch (shapeItem.Name)
                {
                    case "POWER_USER_SANKEY_CHART_SUB_CATEGORY_SHAPE":
                    case "POWER_USER_SANKEY_CHART_SUB_SERIE_SHAPE":
                        shapeItem.ZOrder(MsoZOrderCmd.msoBringToFront);
                        break;
                }
            }
        }

        /// <summary>
        /// Counts the entries whose Value passes HasValue; the Create methods use this count to
        /// work out how many gaps to subtract.
        /// </summary>
        private static int GetSeriesCountWhereHasValue(List<PuExcelChartSeries> series)
        {
            return series.Count(c => c.Value.HasValue());
        }

        /// <summary>
        /// Draws the left column: one bar per data row, stacked downward from 15 points below the
        /// chart top, which leaves room for the 15-point total box. For each numeric cell of the
        /// row, it adds a zero-width anchor and a value label to the right of the bar. These are
        /// stacked from the bar's top, so when the row value equals the sum of its cells, their
        /// heights add up to the bar's height.
        /// </summary>
        private void CreateSeriesShapes(SankeyChartSettings sankeyChartSettings, Worksheet chartWorksheet,
            List<IOfficeShape> shapes, PuAddress puAddress, List<PuExcelChartSeries> companySeries, float columnHeight)
        {
            var shapeSelectionFirst = true;
            var seriesLeft = sankeyChartSettings.Left;
            var seriesTop = sankeyChartSettings.Top + 15;
            for (var rowIndex = puAddress.StartRow; rowIndex <= puAddress.LastRow; rowIndex++)
            {
                var total = puAddress.GetTotalWeight();
                // Series are indexed by row offset, so the list needs one entry for each row from
                // StartRow.
                var companySerie = companySeries[rowIndex - puAddress.StartRow];

                // Bar height is the column's bar area times the row's share. Example: columnHeight
                // 340 with 3 valued rows leaves 320 points, and a row with Percentage 0.25 gets
                // 80.
                var seriesShape = WorksheetHelper.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle,
                    seriesLeft, seriesTop, SERIES_AND_CATEGORY_SHAPE_WIDTH,
                    (float)((columnHeight - (GetSeriesCountWhereHasValue(companySeries) - 1) * SPACE_BETWEEN_MAIN_SHAPES) * companySerie.Percentage));

                ShapeManager.SetDefaultValues(seriesShape);

                SetShapeBorder(sankeyChartSettings, seriesShape);

                seriesShape.ParagraphFormatAlignment2 = MsoParagraphAlignment.msoAlignCenter;
                seriesShape.VerticalAnchor2 = MsoVerticalAnchor.msoAnchorMiddle;
                seriesShape.RemoveMargins();

                seriesShape.FillVisible = MsoTriState.msoTrue;

                // Saved styling for this series name takes precedence. Otherwise the row gets its
                // default palette color and white text.
                if (sankeyChartSettings.SeriesSettings.TryGetValue(companySerie.Name, out var seriesSetting))
                {
                    seriesShape.FillForeColor = seriesSetting.FillColor;
                    seriesShape.FontFillForeColor = seriesSetting.LabelColor;
                }
                else
                {
                    seriesShape.FillForeColor = GetDefaultColor(puAddress, rowIndex, ColorManager);
                    seriesShape.FontFillForeColor = ColorHelper.WhiteColor;
                }

                seriesShape.WordWrap = MsoTriState.msoTrue;
                seriesShape.Text = ChartManager.GetMarketShapeText(companySerie,
                    true,
                    sankeyChartSettings.ExcelChartsTotalsSeriesValuesNumberIsChecked,
                    sankeyChartSettings.ExcelChartsNumberFormatsDecimalsValues,
                    sankeyChartSettings.ExcelChartsTotalsSeriesPercentageIsChecked,
                    sankeyChartSettings.ExcelChartsNumberFormatsDecimalsPercentage,
                    sankeyChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked);
                seriesShape.Name = "POWER_USER_SANKEY_CHART_SERIE_SHAPE";
                seriesShape.AlternativeText = companySerie.Serialize();
                shapes.Add(seriesShape);
                // The first bar starts a fresh selection and every later shape is added to it.
                // Everything selected here ends up in the group.
                seriesShape.Select(shapeSelectionFirst);
                if (shapeSelectionFirst)
                    shapeSelectionFirst = false;

                // Sub shapes stack down from the bar's top, each starting where the previous one
                // ended.
                var subTop = seriesShape.Top;
                for (var colIndex = puAddress.StartColumn; colIndex <= puAddress.LastColumn; colIndex++)
                {
                    var cell = puAddress.GetCell(colIndex, rowIndex);

                    // Cells without a numeric value get no anchor, label or connector.
                    // CreateMarketShapes and CreateConnectors skip the same cells, which keeps the
                    // per-cell names paired.
                    if (!cell.HasDoubleValue)
                        continue;

                    // The sub series has an empty name but the row's Id, which is how
                    // GetSeriesInfos and GetSeriesLabelColor tie labels back to their series. Its
                    // percentage is measured against the grand total, e.g. a cell of 20 out of 400
                    // gives 0.05.
                    var excelChartSubSeries = new PuExcelChartSeries(string.Empty, cell.Value, cell.Value / total)
                    {
                        Id = companySerie.Id
                    };

                    // Zero-width anchor 2 points inside the bar's right edge, sized to the cell's
                    // share of the row. Example: bar height 80, row value 40 and cell 10 give 20
                    // points.
                    var connectedSubSerieShape = WorksheetHelper.CreateOfficeShape(chartWorksheet,
                        MsoAutoShapeType.msoShapeRectangle, seriesLeft + SERIES_AND_CATEGORY_SHAPE_WIDTH - 2, subTop, 0,
                        (float)(seriesShape.Height * excelChartSubSeries.Value / companySerie.Value));

                    ShapeManager.SetDefaultValues(connectedSubSerieShape);

                    connectedSubSerieShape.LineVisible = MsoTriState.msoFalse;
                    connectedSubSerieShape.FillTransparency = 0.6f;
                    connectedSubSerieShape.LineVisible = MsoTriState.msoFalse;
                    connectedSubSerieShape.FontFillForeColor = ColorHelper.BlackColor;
                    connectedSubSerieShape.ParagraphFormatAlignment2 = MsoParagraphAlignment.msoAlignCenter;
                    connectedSubSerieShape.VerticalAnchor2 = MsoVerticalAnchor.msoAnchorMiddle;
                    connectedSubSerieShape.FillVisible = MsoTriState.msoTrue;
                    // The row and column in the name let CreateConnectors find this anchor for its
                    // cell.
                    connectedSubSerieShape.Name = $"POWER_USER_SANKEY_CHART_CONNECTED_SUB_SERIE_SHAPE_{rowIndex}_{colIndex}";
                    // Stores the whole row series rather than the cell, so the anchor carries the
                    // row's Id.
                    connectedSubSerieShape.AlternativeText = companySerie.Serialize();
                    shapes.Add(connectedSubSerieShape);
                    connectedSubSerieShape.Select(false);

                    var subSerieShape = WorksheetHelper.CreateOfficeShape(chartWorksheet,
                        MsoAutoShapeType.msoShapeRectangle, seriesLeft + SERIES_AND_CATEGORY_SHAPE_WIDTH, subTop,
                        SUB_SERIES_AND_CATEGORIES_SHAPE_WIDTH,
                        (float)(seriesShape.Height * excelChartSubSeries.Value / companySerie.Value));

                    ShapeManager.SetDefaultValues(subSerieShape);
                    // The label has no fill and is left-aligned, so only its text shows, just
                    // right of the bar.
                    subSerieShape.FillTransparency = 0.6f;
                    subSerieShape.LineVisible = MsoTriState.msoFalse;
                    subSerieShape.FillVisible = MsoTriState.msoFalse;
                    subSerieShape.ParagraphFormatAlignment2 = MsoParagraphAlignment.msoAlignLeft;
                    subSerieShape.HorizontalAnchor2 = MsoHorizontalAnchor.msoAnchorNone;
                    subSerieShape.VerticalAnchor2 = MsoVerticalAnchor.msoAnchorMiddle;
                    subSerieShape.Text = ChartManager.GetDataShapeText(excelChartSubSeries.Value,
                        sankeyChartSettings.ExcelChartsTotalsLabelsValuesNumberIsChecked,
                        sankeyChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked,
                        sankeyChartSettings.ExcelChartsNumberFormatsDecimalsValues,
                        excelChartSubSeries.Percentage,
                        sankeyChartSettings.ExcelChartsTotalsLabelsPercentageIsChecked,
                        sankeyChartSettings.ExcelChartsNumberFormatsDecimalsPercentage);
                    // All value labels on this side share one name; IsDataLabelShape and the
                    // read-back methods rely on it.
                    subSerieShape.Name = "POWER_USER_SANKEY_CHART_SUB_SERIE_SHAPE";
                    subSerieShape.AlternativeText = excelChartSubSeries.Serialize();

                    if (sankeyChartSettings.SeriesSettings.TryGetValue(companySerie.Name, out var settings))
                    {
                        LogHelper.Debug($"[SM] Series settings for {companySerie.Name} | Label size: {settings.LabelSize} | Is bold: {settings.IsBold} | is italic: {settings.IsItalic}");

                        // CreateConnectors copies the anchor's fill to the ribbon, so the saved
                        // fill color here sets the color of this series' connectors.
                        connectedSubSerieShape.FillForeColor = settings.FillColor;
                        subSerieShape.FontFillForeColor = settings.LabelColor;
                        subSerieShape.FontSize = settings.LabelSize;
                        subSerieShape.FontBold = settings.IsBold ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                        subSerieShape.FontItalic = settings.IsItalic ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                    }
                    else
                    {
                        // Without saved settings the anchor copies the bar's fill, so ribbons
                        // match their bar.
                        connectedSubSerieShape.FillForeColor = seriesShape.FillForeColor;
                        subSerieShape.FontFillForeColor = ColorHelper.BlackColor;
                    }

                    shapes.Add(subSerieShape);
                    subSerieShape.Select(false);

                    subTop = subSerieShape.Top + subSerieShape.Height;
                }

                // The next bar starts one gap below the bottom of this one.
                seriesTop = seriesShape.Top + seriesShape.Height + SPACE_BETWEEN_MAIN_SHAPES;
            }
        }

        /// <summary>
        /// Draws the right column. For each data column, it adds a 5-point black line and a white
        /// category bar to its right, both sized by the category's share, starting at the same top
        /// as the series column. For each numeric cell of that column, it adds a zero-width anchor
        /// inside the line and a right-aligned label that ends at the line, stacked in row order.
        /// </summary>
        private void CreateMarketShapes(SankeyChartSettings sankeyChartSettings,
            Worksheet chartWorksheet, List<IOfficeShape> shapes, PuAddress puAddress,
            List<PuExcelChartSeries> companySeries, List<PuExcelChartSeries> marketSeries,
            float columnHeight)
        {
            var categoryLeft = sankeyChartSettings.Left;
            var categoryTop = sankeyChartSettings.Top + 15;
            for (var colIndex = puAddress.StartColumn; colIndex <= puAddress.LastColumn; colIndex++)
            {
                var total = puAddress.GetTotalWeight();
                var marketSerie = marketSeries[colIndex - puAddress.StartColumn];
                // Example: columnHeight 340 with 5 valued columns leaves 300 points, so a column
                // with Percentage 0.2 gets 60.
                var marketHeight = (float)((columnHeight -
                                            (GetSeriesCountWhereHasValue(marketSeries) - 1) * SPACE_BETWEEN_MAIN_SHAPES) *
                                           marketSerie.Percentage);

                // With chart left L, the line spans L + 500 to L + 505 and the category bar spans
                // L + 505 to L + 605.
                var categoryLineShape = WorksheetHelper.CreateOfficeShape(chartWorksheet,
                    MsoAutoShapeType.msoShapeRectangle,
                    categoryLeft + SERIES_AND_CATEGORY_SHAPE_WIDTH + CONNECTORS_WIDTH, categoryTop,
                    CATEGORY_LINE_SHAPE_WIDTH, marketHeight);
                ShapeManager.SetDefaultValues(categoryLineShape);

                categoryLineShape.FillVisible = MsoTriState.msoTrue;
                categoryLineShape.FillForeColor = ColorHelper.BlackColor;
                categoryLineShape.LineVisible = MsoTriState.msoFalse;
                categoryLineShape.Name = "POWER_USER_SANKEY_CHART_CATEGORY_LINE_SHAPE";
                categoryLineShape.AlternativeText = marketSerie.Serialize();

                shapes.Add(categoryLineShape);
                categoryLineShape.Select(false);

                var categoryShape = WorksheetHelper.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle,
                    categoryLeft + SERIES_AND_CATEGORY_SHAPE_WIDTH + CONNECTORS_WIDTH + CATEGORY_LINE_SHAPE_WIDTH,
                    categoryTop, SERIES_AND_CATEGORY_SHAPE_WIDTH, marketHeight);

                ShapeManager.SetDefaultValues(categoryShape);

                categoryShape.LineVisible = MsoTriState.msoFalse;
                categoryShape.FillVisible = MsoTriState.msoTrue;
                categoryShape.FillForeColor = ColorHelper.WhiteColor;
                categoryShape.RemoveMargins();
                categoryShape.WordWrap = MsoTriState.msoTrue;

                categoryShape.FontFillForeColor = ColorHelper.BlackColor;
                categoryShape.ParagraphFormatAlignment2 = MsoParagraphAlignment.msoAlignCenter;
                categoryShape.VerticalAnchor2 = MsoVerticalAnchor.msoAnchorMiddle;

                categoryShape.Text = ChartManager.GetMarketShapeText(marketSerie,
                    true,
                    sankeyChartSettings.ExcelChartsTotalsCategoryValuesNumberIsChecked,
                    sankeyChartSettings.ExcelChartsNumberFormatsDecimalsValues,
                    sankeyChartSettings.ExcelChartsTotalsCategoryPercentageIsChecked,
                    sankeyChartSettings.ExcelChartsNumberFormatsDecimalsPercentage,
                    sankeyChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked);
                categoryShape.Name = "POWER_USER_SANKEY_CHART_CATEGORY_SHAPE";
                categoryShape.AlternativeText = marketSerie.Serialize();

                shapes.Add(categoryShape);
                categoryShape.Select(false);

                var subTop = categoryShape.Top;
                for (var rowIndex = puAddress.StartRow; rowIndex <= puAddress.LastRow; rowIndex++)
                {
                    var cell = puAddress.GetCell(colIndex, rowIndex);

                    if (!cell.HasDoubleValue)
                        continue;

                    var companySerie = companySeries[rowIndex - puAddress.StartRow];
                    // The sub category takes the row series' name and Id, so its label gets that
                    // row's saved styling and is matched to the row by Id.
                    var excelChartSubSerie = new PuExcelChartSeries(companySerie.Name, cell.Value, cell.Value / total)
                    {
                        Id = companySerie.Id
                    };

                    // Zero-width anchor 2 points into the category line. Its height is the cell's
                    // share of the category bar, e.g. bar 60, column value 30 and cell 10 give 20.
                    var connectedSubCategoryShape = WorksheetHelper.CreateOfficeShape(chartWorksheet, 
                        MsoAutoShapeType.msoShapeRectangle,
                        categoryLeft + SERIES_AND_CATEGORY_SHAPE_WIDTH + CONNECTORS_WIDTH + 2, subTop, 0,
                        (float)(categoryShape.Height * cell.Value / marketSerie.Value));

                    ShapeManager.SetDefaultValues(connectedSubCategoryShape);

                    connectedSubCategoryShape.LineVisible = MsoTriState.msoFalse;
                    // Uses the same row and column suffix as the series-side anchor, so
                    // CreateConnectors can pair them.
                    connectedSubCategoryShape.Name =
                        $"POWER_USER_SANKEY_CHART_CONNECTED_SUB_CATEGORY_SHAPE_{rowIndex}_{colIndex}";
                    connectedSubCategoryShape.AlternativeText = marketSerie.Serialize();

                    shapes.Add(connectedSubCategoryShape);
                    connectedSubCategoryShape.Select(false);

                    // The label spans L + 300 to L + 500 and is right-aligned so its text ends at
                    // the line. Series labels span L + 100 to L + 300, so the two label columns
                    // meet in the middle.
                    var subCategoryShape = WorksheetHelper.CreateOfficeShape(chartWorksheet,
                        MsoAutoShapeType.msoShapeRectangle,
                        categoryLeft + SERIES_AND_CATEGORY_SHAPE_WIDTH + CONNECTORS_WIDTH -
                        SUB_SERIES_AND_CATEGORIES_SHAPE_WIDTH, subTop, SUB_SERIES_AND_CATEGORIES_SHAPE_WIDTH,
                        (float)(categoryShape.Height * cell.Value / marketSerie.Value));

                    ShapeManager.SetDefaultValues(subCategoryShape);

                    subCategoryShape.LineVisible = MsoTriState.msoFalse;
                    subCategoryShape.FillVisible = MsoTriState.msoFalse;

                    subCategoryShape.FontFillForeColor = ColorHelper.BlackColor;
                    subCategoryShape.ParagraphFormatAlignment2 = MsoParagraphAlignment.msoAlignRight;
                    subCategoryShape.HorizontalAnchor2 = MsoHorizontalAnchor.msoAnchorNone;
                    subCategoryShape.VerticalAnchor2 = MsoVerticalAnchor.msoAnchorMiddle;
                    subCategoryShape.Text = ChartManager.GetDataShapeText(excelChartSubSerie.Value,
                        sankeyChartSettings.ExcelChartsTotalsLabelsValuesNumberIsChecked,
                        sankeyChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked,
                        sankeyChartSettings.ExcelChartsNumberFormatsDecimalsValues,
                        excelChartSubSerie.Percentage,
                        sankeyChartSettings.ExcelChartsTotalsLabelsPercentageIsChecked,
                        sankeyChartSettings.ExcelChartsNumberFormatsDecimalsPercentage);
                    subCategoryShape.Name = "POWER_USER_SANKEY_CHART_SUB_CATEGORY_SHAPE";
                    subCategoryShape.AlternativeText = excelChartSubSerie.Serialize();

                    // Lookup by the row's name applies that row series' label styling to its
                    // labels on this side too.
                    if (sankeyChartSettings.SeriesSettings.TryGetValue(excelChartSubSerie.Name, out var settings))
                    {
                        subCategoryShape.FontFillForeColor = settings.LabelColor;
                        subCategoryShape.FontSize = settings.LabelSize;
                        subCategoryShape.FontBold = settings.IsBold ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                        subCategoryShape.FontItalic = settings.IsItalic ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                    }
                    else
                    {
                        subCategoryShape.FontFillForeColor = ColorHelper.BlackColor;
                    }

                    shapes.Add(subCategoryShape);
                    subCategoryShape.Select(false);

                    subTop = subCategoryShape.Top + subCategoryShape.Height;
                }

                categoryTop = categoryShape.Top + categoryShape.Height + SPACE_BETWEEN_MAIN_SHAPES;
            }
        }

        /// <summary>
        /// Joins each numeric cell's series-side anchor to its category-side anchor with a curved
        /// connector. Connection site 4 is used at the start and site 2 at the end, which are the
        /// right and left middles of an Office rectangle. The line weight is the series-side
        /// anchor's height, so each ribbon is as thick as the cell's share of its series bar.
        /// </summary>
        private void CreateConnectors(Worksheet chartWorksheet, List<IOfficeShape> shapes, PuAddress puAddress)
        {
            for (var rowIndex = puAddress.StartRow; rowIndex <= puAddress.LastRow; rowIndex++)
                for (var colIndex = puAddress.StartColumn; colIndex <= puAddress.LastColumn; colIndex++)
                {
                    if (!puAddress.GetCell(colIndex, rowIndex).HasDoubleValue)
                        continue;

                    var connector = WorksheetHelper.CreateConnector(chartWorksheet, MsoConnectorType.msoConnectorCurve,
                        0, 0, 0, 0);

                    // First throws if no shape has the name. Both Create methods make an anchor
                    // for every cell this loop visits, since all three loops skip the same
                    // non-numeric cells.
                    var subSerieShape = shapes.First(s =>
                        s.Name == $"POWER_USER_SANKEY_CHART_CONNECTED_SUB_SERIE_SHAPE_{rowIndex}_{colIndex}");
                    var subCategoryShape =
                        shapes.First(s =>
                            s.Name == $"POWER_USER_SANKEY_CHART_CONNECTED_SUB_CATEGORY_SHAPE_{rowIndex}_{colIndex}");

                    connector.ConnectorFormatBeginConnect(subSerieShape, 4);
                    connector.ConnectorFormatEndConnect(subCategoryShape, 2);
                    connector.LineWeight = subSerieShape.Height;
                    // The ribbon takes the anchor's fill, which is the series color set in
                    // CreateSeriesShapes.
                    connector.LineForeColor = subSerieShape.FillForeColor;
                    connector.LineTransparency = 0.6f;

                    connector.Name = "POWER_USER_SANKEY_CHART_CONNECTOR_SHAPE";
                    // The connector stores the row series, like its anchor, so it reads back as
                    // part of that row.
                    connector.AlternativeText = subSerieShape.AlternativeText;

                    shapes.Add(connector);
                    connector.Select(false);
                }
        }

        /// <summary>
        /// Puts a 15-point-high bold text box across the top, showing the title and grand total.
        /// Its width runs from the chart left to the right edge of the last category bar, which is
        /// 505 + 100 = 605 points with the default constants. It is not added to shapes, but
        /// selecting it puts it in the group.
        /// </summary>
        private void CreateTotalShape(SankeyChartSettings sankeyChartSettings, Worksheet chartWorksheet, List<IOfficeShape> shapes, PuAddress puAddress)
        {
            var lastCategoryShape = shapes.Last(s => s.Name == "POWER_USER_SANKEY_CHART_CATEGORY_SHAPE");

            var totalWidth = lastCategoryShape.Left + lastCategoryShape.Width - sankeyChartSettings.Left;

            // Percentage is 0 for the total; the series is serialized into AlternativeText like
            // every other part.
            var excelChartTotalSeries = new PuExcelChartSeries(sankeyChartSettings.ExcelChartTitle,
                puAddress.GetTotalWeight(),
                0);

            var totalShape = WorksheetHelper.CreateTextBox(chartWorksheet, MsoTextOrientation.msoTextOrientationHorizontal, sankeyChartSettings.Left, sankeyChartSettings.Top, totalWidth, 15);

            ShapeManager.SetDefaultValues(totalShape);

            totalShape.HorizontalAnchor2 = MsoHorizontalAnchor.msoAnchorNone;
            totalShape.SetHorizontalAlignment(HorizontalAlignment.Center);
            totalShape.Text = ChartManager.GetTotalShapeText(excelChartTotalSeries,
                sankeyChartSettings.ExcelChartsTotalsChartValuesNumberIsChecked,
                sankeyChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked,
                sankeyChartSettings.ExcelChartsNumberFormatsDecimalsValues);
            totalShape.FontBold = MsoTriState.msoTrue;
            totalShape.LineVisible = MsoTriState.msoFalse;

            totalShape.FillVisible = MsoTriState.msoFalse;

            totalShape.Name = TotalChartShapeName;
            totalShape.AlternativeText = excelChartTotalSeries.Serialize();

            totalShape.Select(false);
        }

        /// <summary>
        /// A white, borderless rectangle sized by GetBackgroundShapeDimension; it is selected so
        /// that it joins the group.
        /// </summary>
        private void CreateBackgroundShape(Worksheet chartWorksheet)
        {
            var backgroundShapeDims = GetBackgroundShapeDimension();
            var backgroundShape = WorksheetHelper.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle,
                backgroundShapeDims.Left, backgroundShapeDims.Top, backgroundShapeDims.Width, backgroundShapeDims.Height);

            ShapeManager.SetDefaultValues(backgroundShape);

            backgroundShape.FillForeColor = ColorHelper.WhiteColor;
            backgroundShape.LineVisible = MsoTriState.msoFalse;

            // Sent to the back so it sits behind every shape drawn before it.
            backgroundShape.ZOrder(MsoZOrderCmd.msoSendToBack);

            backgroundShape.Select(false);
        }

        /// <summary>
        /// Rebuilds every chart found through ChartShapeName. For each one, settings are read from
        /// the old group and a new chart is drawn on the same sheet. The old group is deleted only
        /// if the rebuild succeeded, and a chart whose range cannot be recovered is skipped and
        /// left as it is. The finally block reactivates the sheet that was active at the start,
        /// because each build activates its chart sheet.
        /// </summary>
        private void RefreshChartsImplementation(ICustomUiUpdater customUiUpdater)
        {
            var sheet = ConstantsExcel.Instance.ActiveSheet.Name;
            try
            {
                var activeExcelShape = WorksheetHelper.GetFirstSelectedExcelShape();
                // Id of the shape selected before the refresh, 0 when none. Only the chart with
                // that Id gets ShouldRefreshPane.
                var selectedShapeId = 0;

                if (activeExcelShape != null)
                {
                    selectedShapeId = activeExcelShape.Id;
                }

                var applicationShapes = WorkbookManager.GetShapesWithAlternativeText(ChartShapeName);
                for (var i = applicationShapes.Count - 1; i >= 0; i--)
                {
                    var shape = applicationShapes[i];

                    // Each build relies on the selection, so it is cleared before every chart.
                    WorksheetHelper.UnSelectShapes();

                    // A null result means the data range is gone, and the chart is skipped.
                    // Otherwise the out value is passed on to CreateChart as the data sheet name.
                    var userRange = GetHistoricalRange(shape, out var range, VersionManager, _notificationManager);

                    if (userRange == null)
                    {
                        continue;
                    }

                    var chartSettings = GetChartSettings(shape, customUiUpdater);
                    chartSettings.ShouldRefreshPane = shape.Id == selectedShapeId;

                    // The rebuilt chart is drawn on the same sheet as the old group.
                    var sheetName = (shape.Parent as Worksheet)?.Name;
                    var chartCreatedSuccessfully = CreateChart(chartSettings, range, sheetName, userRange);

                    if (chartCreatedSuccessfully)
                    {
                        // Deleting the old group only after success means a failed rebuild still
                        // leaves the original chart in place.
                        shape.Delete();
                    }
                }
            }
            finally
            {
                ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(sheet).Activate();
            }
        }

        /// <summary>
        /// Builds one view model per series bar from its stored JSON, with its fill color and label
        /// color read from the group.
        /// </summary>
        private void InitializeSeries(SankeyChartSettings sankeyChartSettings, IOfficeShape shape)
        {
            var serieVms = new List<PuExcelSeriesViewModel>();
            foreach (var chartSerieShape in shape.GroupItemsOfficeShape)
            {
                if (IsImmutableShape(chartSerieShape)
                    || chartSerieShape.Name != "POWER_USER_SANKEY_CHART_SERIE_SHAPE")
                    continue;

                var excelChartSeriesStr = chartSerieShape.AlternativeText;
                var serieVm = new PuExcelSeriesViewModel
                {
                    ExcelChartSeries = excelChartSeriesStr.Deserialize<PuExcelChartSeries>(),
                };
                // The name is read from the bar itself through GetMarketName, replacing the name
                // in the stored JSON.
                serieVm.ExcelChartSeries.Name = ChartManager.GetMarketName(chartSerieShape);

                serieVm.FillColor = GetSeriesFillColor(shape, serieVm);
                serieVm.LabelColor = GetSeriesLabelColor(shape, serieVm);

                serieVms.Add(serieVm);
            }

            // With at least one series, the pane starts on the first one and takes its fill and
            // label colors as the current hex colors. With none, these keep their defaults and
            // Series is an empty list.
            if (serieVms.Count > 0)
            {
                sankeyChartSettings.CurrentSeriesIndex = 0;
                sankeyChartSettings.NewHexaColor = serieVms[0].FillColor.PuColor.ToString();
                sankeyChartSettings.NewHexaColor2 = serieVms[0].LabelColor.PuColor.ToString();
            }

            sankeyChartSettings.Series = serieVms;
        }

        /// <summary>
        /// Returns the fill of the series bar whose stored Id matches, or white if none matches.
        /// </summary>
        private static PuColorViewModel GetSeriesFillColor(IOfficeShape shape, PuExcelSeriesViewModel excelSeriesVm)
        {
            foreach (var chartSerieShape in shape.GroupItemsOfficeShape)
            {
                if (IsImmutableShape(chartSerieShape)
                    || chartSerieShape.Name != "POWER_USER_SANKEY_CHART_SERIE_SHAPE")
                    continue;

                var excelChartSeriesStr = chartSerieShape.AlternativeText;
                var serieVm = new PuExcelSeriesViewModel
                {
                    ExcelChartSeries = excelChartSeriesStr.Deserialize<PuExcelChartSeries>(),
                };

                var excelVmId = excelSeriesVm.ExcelChartSeries.Id;
                var serieVmId = serieVm.ExcelChartSeries.Id;
                if (excelVmId == serieVmId)
                    return new PuColorViewModel(chartSerieShape.FillForeColor, ThemeColorType.None);
            }

            return new PuColorViewModel(ColorHelper.WhiteColor, ThemeColorType.None);
        }

        /// <summary>
        /// The label color comes from the first value label on either side that carries the series'
        /// Id, not from the bar's own text. It is black if no label matches.
        /// </summary>
        private static PuColorViewModel GetSeriesLabelColor(IOfficeShape shape, PuExcelSeriesViewModel excelSeriesVm)
        {
            foreach (var chartSerieShape in shape.GroupItemsOfficeShape)
            {
                if (IsImmutableShape(chartSerieShape))
                    continue;

                switch (chartSerieShape.Name)
                {
                    case "POWER_USER_SANKEY_CHART_SUB_SERIE_SHAPE":
                    case "POWER_USER_SANKEY_CHART_SUB_CATEGORY_SHAPE":
                        var excelChartSeriesStr = chartSerieShape.AlternativeText;
                        var serieVm = new PuExcelSeriesViewModel
                        {
                            ExcelChartSeries = excelChartSeriesStr.Deserialize<PuExcelChartSeries>(),
                        };

                        var excelVmId = excelSeriesVm.ExcelChartSeries.Id;
                        var serieVmId = serieVm.ExcelChartSeries.Id;
                        if (excelVmId == serieVmId)
                            return new PuColorViewModel(chartSerieShape.FontFillForeColor, ThemeColorType.None);
                        break;
                }
            }

            return new PuColorViewModel(ColorHelper.BlackColor, ThemeColorType.None);
        }

        /// <summary>
        /// Number formats must be read before totals. InitializeTotals formats stored values with
        /// the decimals and thousands separator found here, then checks whether the label text
        /// contains them.
        /// </summary>
        private void InitializeChart(SankeyChartSettings sankeyChartSettings, IOfficeShape shape)
        {
            InitializeTitle(sankeyChartSettings, shape);
            InitializeBorders(sankeyChartSettings, shape);
            InitializeNumberFormats(sankeyChartSettings, shape);
            InitializeTotals(sankeyChartSettings, shape);
        }

        /// <summary>
        /// Raises the value and percentage decimals to the most found in any value label, capped at
        /// MAX_DECIMALS; it never lowers them. Example: labels showing 12.5 and 3.125 lift a
        /// setting of 1 to 3, and a label with 11 decimals gives 9.
        /// </summary>
        private void InitializeNumberFormats(SankeyChartSettings sankeyChartSettings, IOfficeShape shape)
        {
            foreach (var chartShape in shape.GroupItemsOfficeShape)
            {
                if (IsImmutableShape(chartShape))
                    continue;

                TryInitializeThousandsSeparator(sankeyChartSettings, chartShape);

                switch (chartShape.Name)
                {
                    case "POWER_USER_SANKEY_CHART_SUB_SERIE_SHAPE":
                    case "POWER_USER_SANKEY_CHART_SUB_CATEGORY_SHAPE":

                        string dataLabel = chartShape.Text;
                        var value = ChartManager.GetDataLabelValue(dataLabel);
                        var percentage = ChartManager.GetDataLabelPercentage(dataLabel);
                        var valueDecimalsCount = Helper.GetDecimalsCount(value);
                        var percentageDecimalsCount = Helper.GetDecimalsCount(percentage);

                        if (valueDecimalsCount > sankeyChartSettings.ExcelChartsNumberFormatsDecimalsValues)
                        {
                            sankeyChartSettings.ExcelChartsNumberFormatsDecimalsValues = valueDecimalsCount <= MAX_DECIMALS
                                ? valueDecimalsCount
                                : MAX_DECIMALS;
                        }

                        if (percentageDecimalsCount > sankeyChartSettings.ExcelChartsNumberFormatsDecimalsPercentage)
                        {
                            sankeyChartSettings.ExcelChartsNumberFormatsDecimalsPercentage = percentageDecimalsCount <= MAX_DECIMALS
                                ? percentageDecimalsCount
                                : MAX_DECIMALS;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Infers the total checkboxes from label text. A bar label without a line break shows no
        /// value or percentage, so both boxes are off. Otherwise the stored series is formatted
        /// with the current settings, and each box is on if the label contains that text. Every
        /// matching part overwrites the flags, so the last series bar, category bar and value label
        /// processed decide them.
        /// </summary>
        private void InitializeTotals(SankeyChartSettings sankeyChartSettings, IOfficeShape shape)
        {
            foreach (var chartShape in shape.GroupItemsOfficeShape)
            {
                if (IsImmutableShape(chartShape))
                    continue;

                string excelChartSeriesStr = chartShape.AlternativeText;
                string dataLabel = string.Empty;

                // Parts without text keep an empty label, which reads as showing neither value nor
                // percentage.
                if (chartShape.HasText())
                {
                    dataLabel = chartShape.Text;
                }

                TryInitializeChartValuesNumber(sankeyChartSettings, chartShape);

                switch (chartShape.Name)
                {
                    case "POWER_USER_SANKEY_CHART_SERIE_SHAPE":

                        if (!dataLabel.Contains("\n"))
                        {
                            sankeyChartSettings.ExcelChartsTotalsSeriesValuesNumberIsChecked = false;
                            sankeyChartSettings.ExcelChartsTotalsSeriesPercentageIsChecked = false;
                        }
                        else
                        {
                            var excelChartSeries =
                                excelChartSeriesStr.Deserialize<PuExcelChartSeries>();
                            var weightValue = ChartManager.GetWeightValue(excelChartSeries,
                                sankeyChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked,
                                sankeyChartSettings.ExcelChartsNumberFormatsDecimalsValues);
                            sankeyChartSettings.ExcelChartsTotalsSeriesValuesNumberIsChecked =
                                dataLabel.Contains(weightValue);
                            var percentageValue = ChartManager.GetPercentageValue(excelChartSeries,
                                sankeyChartSettings.ExcelChartsNumberFormatsDecimalsPercentage);
                            sankeyChartSettings.ExcelChartsTotalsSeriesPercentageIsChecked =
                                dataLabel.Contains(percentageValue);
                        }
                        break;
                    case "POWER_USER_SANKEY_CHART_CATEGORY_SHAPE":
                        if (!dataLabel.Contains("\n"))
                        {
                            sankeyChartSettings.ExcelChartsTotalsCategoryValuesNumberIsChecked = false;
                            sankeyChartSettings.ExcelChartsTotalsCategoryPercentageIsChecked = false;
                        }
                        else
                        {
                            var excelChartSeries =
                                excelChartSeriesStr.Deserialize<PuExcelChartSeries>();
                            var weightValue = ChartManager.GetWeightValue(excelChartSeries,
                                sankeyChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked,
                                sankeyChartSettings.ExcelChartsNumberFormatsDecimalsValues);
                            sankeyChartSettings.ExcelChartsTotalsCategoryValuesNumberIsChecked =
                                dataLabel.Contains(weightValue);
                            var percentageValue = ChartManager.GetPercentageValue(excelChartSeries,
                                sankeyChartSettings.ExcelChartsNumberFormatsDecimalsPercentage);
                            sankeyChartSettings.ExcelChartsTotalsCategoryPercentageIsChecked =
                                dataLabel.Contains(percentageValue);
                        }
                        break;
                    case "POWER_USER_SANKEY_CHART_SUB_SERIE_SHAPE":
                    case "POWER_USER_SANKEY_CHART_SUB_CATEGORY_SHAPE":
                        sankeyChartSettings.ExcelChartsTotalsLabelsValuesNumberIsChecked = ChartManager.HasDataLabelValue(dataLabel);
                        sankeyChartSettings.ExcelChartsTotalsLabelsPercentageIsChecked = ChartManager.HasDataLabelPercentage(dataLabel);
                        break;
                }
            }
        }

        /// <summary>
        /// Anchors and category lines are skipped when a chart is read back, since they carry
        /// layout only. StartsWith also matches the row and column suffixes on anchor names.
        /// </summary>
        internal static bool IsImmutableShape(IOfficeShape shape)
        {
            var shapeName = shape.Name;

            if (shapeName.StartsWith("POWER_USER_SANKEY_CHART_CONNECTED_SUB_SERIE_SHAPE"))
            {
                return true;
            }

            if (shapeName.StartsWith("POWER_USER_SANKEY_CHART_CONNECTED_SUB_CATEGORY_SHAPE"))
            {
                return true;
            }

            if (shapeName.StartsWith("POWER_USER_SANKEY_CHART_CATEGORY_LINE_SHAPE"))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// These explicit ISankeyManagerExcel members expose the base class's selection methods for
        /// data, labels, categories and series through the interface.
        /// </summary>
        void ISankeyManagerExcel.SelectData()
        {
            base.SelectData();
        }

        void ISankeyManagerExcel.SelectDataLabels()
        {
            base.SelectDataLabels();
        }

        void ISankeyManagerExcel.SelectCategories()
        {
            base.SelectCategories();
        }

        void ISankeyManagerExcel.SelectSeries()
        {
            base.SelectSeries();
        }

        #endregion Methods
    }
}
