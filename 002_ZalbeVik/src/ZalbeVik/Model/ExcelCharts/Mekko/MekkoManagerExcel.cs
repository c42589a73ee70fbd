/*
 * Draws a Mekko chart in Excel as a group of rectangle and text shapes, and reads such a group
 * back so it can be edited or redrawn. CreateChart asks for a data range.
 * CreateChartImplementation then validates it and builds one company series per row and one market
 * series per column. From these it draws the data cells, legend, market labels, total title and
 * background. Every new shape is added to the Excel selection, the selection is grouped, and the
 * group's alternative text records the range name and the version. Initialize and GetChartSettings
 * go the other way: they rebuild MekkoChartSettings from the child shapes' names, alternative
 * texts, colors and label texts. RefreshCharts uses them to redraw each chart group and delete the
 * old one. Drawing depends on the shared shapes grid filled by CreateDataShapes and on the running
 * selection, so the order of the Create* calls matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using PuCommon.Model.Actions;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.Excel;
using PowerUser.Model.ExcelCharts;
using PowerUser.Model.ExcelCharts.Mekko;
using PowerUser.Model.FeatureUsages;
using PowerUser.Model.Serialization.Charts;
using PowerUser.Model.TaskPane;
using PowerUser.ViewModels.Colors;
using PowerUser.ViewModels.Library.Charts.Contextual;
using ZalbeVik.Model.COM;
using ZalbeVik.Model.Helpers;
using PuCommon.Model.Coloring;
using PuCommon.Model.Email;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Scientific;
using PuCommon.Model.Serialization;
using PuCommon.Model.Versions.Office.PU;
using SelveRel.Office;
using Microsoft.Office.Core;

namespace ZalbeVik.Model.ExcelCharts.Mekko
{
    /// <summary>
    /// Mekko layer over ChartManagerExcel: supplies the shape names that classify each child of the
    /// chart group, the layout code that creates those children, and the logic that recovers
    /// settings from an existing group.
    /// </summary>
    class MekkoManagerExcel : ChartManagerExcel, IMekkoManagerExcel
    {
        /// <summary>
        /// Height of the data area; each column's cells split it by their share of the column
        /// weight.
        /// </summary>
        private const int TOTAL_HEIGHT = 200;
        /// <summary>
        /// Width of the data area; columns split it by their share of the total weight.
        /// </summary>
        private const int TOTAL_WIDTH = 400;

        /// <summary>
        /// Fixed gap between the data area's right edge and the legend; InitializeLegendMargin
        /// subtracts it again when recovering the user's extra legend margin.
        /// </summary>
        private const int DEFAULT_LEGEND_MARGIN = 20;

        /// <summary>
        /// Side of each legend color square; it also sets the text box offset and, plus 2, the
        /// vertical pitch between legend rows.
        /// </summary>
        private const int SERIES_COLOR_WIDTH = 15;

        /// <summary>
        /// Alternative-text marker put on near-zero cells while drawing; tagged shapes are deleted
        /// right after grouping.
        /// </summary>
        private const string POWER_USER_DELETE_TAG = "POWER_USER_DELETE_TAG";

        /// <summary>
        /// Upper limit for the decimal counts that InitializeNumberFormats infers from existing
        /// label text.
        /// </summary>
        private const int MAX_DECIMALS = 9;

        private readonly IEmailActions _emailActions;
        private readonly IEmailService _emailService;
        private readonly IInstallationService _installationService;
        private readonly INotificationManager _notificationManager;

        public MekkoManagerExcel(ITaskPaneManagerService taskPaneManagerService, IOfficeColorManager colorManager, IInstallationService installationService, IVersionManager versionManager, INotificationManager notificationManager, IEmailService emailService, IEmailActions emailActions,
            IWorkbookManager workbookManager, IWorksheetHelper worksheetHelper)
            : base(taskPaneManagerService, colorManager, versionManager, notificationManager, workbookManager, worksheetHelper)
        {
            _installationService = installationService;
            _notificationManager = notificationManager;
            _emailService = emailService;
            _emailActions = emailActions;
        }

        public static string TaskPaneTitle => ElroFen.Properties.Translations.MEKKO_CHART;
        public override ChartType ChartType => ChartType.BAR;
        protected override TaskPaneEnum ChartTaskPaneEnum => TaskPaneEnum.MekkoChart;

        public override string ChartShapeName => "POWER_USER_MEKKO_CHART";
        public override string TotalChartShapeName => "POWER_USER_MEKKO_CHART_TOTAL_SHAPE";

        /// <summary>
        /// The data rectangles and legend color squares are exactly the shapes that get
        /// SetShapeBorder when drawn.
        /// </summary>
        public override bool IsBorderShape(string shapeName)
        {
            return shapeName == "POWER_USER_MEKKO_CHART_SERIE_COLOR_SHAPE" || shapeName == "POWER_USER_MEKKO_CHART_DATA_SHAPE";
        }

        /// <summary>
        /// Returning on a null selection ends the command with nothing drawn. The chart starts 40
        /// units right of the selection and 20 units below its top, so a selection at Left 100,
        /// Width 200 puts the chart at Left 340.
        /// </summary>
        public override void CreateChart()
        {
            PuRange selectedData = WorksheetHelper.SelectRange(ChartManager.SelectDataSourcePrompt,
                        RangeSelectionTitle, false);
            if (selectedData == null)
            {
                return;
            }

            var mekkoChartSettings = new MekkoChartSettings
            {
                Creating = true,
                ShouldRefreshPane = true,
                Left = selectedData.Left + selectedData.Width + 40, // We position the chart next to the right of the selected data
                Top = selectedData.Top + 20
            };

            // The chart goes on the sheet active now, while the data sheet comes from the selected
            // range and may differ.
            string saveDataSheetName = ConstantsExcel.Instance.ActiveSheet.Name;
            CreateChart(mekkoChartSettings, selectedData.SheetName, saveDataSheetName, selectedData);

        }

        /// <summary>
        /// The using block releases the screen freeze even if a redraw throws.
        /// </summary>
        public void RefreshCharts(ICustomUiUpdater customUiUpdater)
        {
            using (ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                RefreshChartsImplementation(customUiUpdater);
            }
        }

        /// <summary>
        /// Creating is false so no "chart created" notification is shown on a redraw. Left and Top
        /// are placed 7 units (2 + 5) inside the group's corner, so a group at Left 100 is redrawn
        /// from 107. SeriesSettings feeds the per-company color and font overrides that the drawing
        /// methods look up by company name.
        /// </summary>
        public MekkoChartSettings GetChartSettings(IOfficeShape shape, ICustomUiUpdater customUiUpdater)
        {
            var mekkoChartSettings = Initialize(shape, customUiUpdater);
            mekkoChartSettings.Creating = false;
            mekkoChartSettings.Left = shape.Left + 2f + 5f;
            mekkoChartSettings.Top = shape.Top + 2f + 5f;
            var dicoSeriesSettings = GetSeriesSettings(mekkoChartSettings);
            mekkoChartSettings.SeriesSettings = dicoSeriesSettings;

            return mekkoChartSettings;
        }

        public bool CreateChart(MekkoChartSettings chartSettings, string dataSheetName, string chartSheetName, PuRange userRange)
        {
            return CreateChart<MekkoChartSettings>(chartSettings, dataSheetName, chartSheetName, userRange);
        }

        /// <summary>
        /// An index outside the series list gives null. Otherwise the defaults are not bold, not
        /// italic and size 12, with colors from the series view model, and the defaults are
        /// replaced only by a child shape whose series Id matches.
        /// </summary>
        public override PuSeriesSettings GetSeriesInfos(ChartSettings chartSettings, int selectedIndex)
        {
            if (chartSettings.Series.Count <= selectedIndex || selectedIndex < 0)
            {
                return null;
            }
            var pbSeries = chartSettings.Series[selectedIndex];

            PuColor fillColor = pbSeries.FillColor.PuColor;
            PuColor labelColor = pbSeries.LabelColor.PuColor;
            bool isBold = false;
            bool isItalic = false;
            float labelSize = 12f;

            // The group's alternative text holds the ChartShapeGroup written when the chart was
            // created; its version decides which child carries the font styling.
            var chartShapeGroup = chartSettings.Shape.AlternativeText.Deserialize<ChartShapeGroup>(new ChartShapeGroupJsonConverter(VersionManager));

            var isNewExcelRangeVersion = false;
            // CompareTo >= 0 means a chart saved at exactly the threshold version also counts as
            // new and reads its fonts from the data label shapes.
            if (chartShapeGroup.GetVersion().CompareTo(new Version("1.6.469.0")) >= 0)
            {
                isNewExcelRangeVersion = true;
            }

            var shapes = chartSettings.Shape.GroupItemsOfficeShape;
            // The loop never breaks. A later matching shape overwrites labelSize, while bold and
            // italic can only turn on, so any one bold match makes the series bold.
            foreach (var shape in shapes)
            {
                string altText = shape.AlternativeText;
                switch (shape.Name)
                {
                    case "POWER_USER_MEKKO_CHART_DATA_LABELS_SHAPE":
                        if (isNewExcelRangeVersion)
                        {
                            // Data label alternative text holds a PuSeries built from (company,
                            // market), so Series1 is the company and its Id ties the label to the
                            // legend entry.
                            PuSeries dataLabelsSerieSeries = altText.Deserialize<PuSeries>();
                            PuExcelChartSeries series = dataLabelsSerieSeries.Series1;

                            var seriesVm = new PuExcelSeriesViewModel()
                            {
                                ExcelChartSeries = series
                            };

                            if (seriesVm.ExcelChartSeries.Id == pbSeries.ExcelChartSeries.Id)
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
                        }
                        break;
                    case "POWER_USER_MEKKO_CHART_DATA_SHAPE":
                        // Charts older than the threshold version read their fonts from the data
                        // rectangles, which carry the same PuSeries layout.
                        if (!isNewExcelRangeVersion)
                        {
                            PuExcelChartSeries series = altText.Deserialize<PuSeries>().Series1;

                            var seriesVm = new PuExcelSeriesViewModel()
                            {
                                ExcelChartSeries = series
                            };

                            if (seriesVm.ExcelChartSeries.Id == pbSeries.ExcelChartSeries.Id)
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
                        }
                        break;
                }
                
            }

            return new PuSeriesSettings()
            {
                Name = pbSeries.ExcelChartSeries.Name,
                IsBold = isBold,
                IsItalic = isItalic,
                LabelSize = labelSize,
                FillColor = fillColor,
                LabelColor = labelColor
            };
        }

        /// <summary>
        /// Never returns null: a null shape or one not named ChartShapeName is logged, and a fresh
        /// settings object with no Shape or Series is returned.
        /// </summary>
        public MekkoChartSettings Initialize(IOfficeShape shape, ICustomUiUpdater customUiUpdater)
        {
            var chartSettings = new MekkoChartSettings();
            if (shape == null)
            {
                LogHelper.Warning("Could not edit the mekko chart, the selected shape is null.");
                return chartSettings;
            }

            if (shape.Name != ChartShapeName)
            {
                LogHelper.Warning("Could not edit the mekko chart with the shape " + shape.Name + ".");
                return chartSettings;
            }

            // A group saved by a newer version only raises a warning, whose click action opens the
            // license view; loading continues with the options this version understands.
            var taskPaneShapeGroup = shape.AlternativeText.Deserialize<ChartShapeGroup>(new ChartShapeGroupJsonConverter(VersionManager));
            // Check max version
            if (taskPaneShapeGroup.GetVersion().IsMoreRecentVersion(VersionManager))
            {
                _notificationManager.AddNotification(
                    new LeftPositionNotification(ElroFen.Properties.Translations
                        .NOTIFICATION_TEXT_SOME_OPTIONS_ARE_NOT_AVAILABLE_IN_THE_CURRENT_VERSION_PLEASE_CLICK_HERE_TO_UPDATE_POWER_USER,
                    ElroFen.Properties.Translations
                        .NOTIFICATION_TITLE_SOME_OPTIONS_ARE_NOT_AVAILABLE_IN_THE_CURRENT_VERSION_PLEASE_CLICK_HERE_TO_UPDATE_POWER_USER,
                    NotificationType.Warning, () =>
                    {
                        PowerUser.Model.Notifications.OfficeActions.OpenAboutYourLicenseView(customUiUpdater, _installationService,
                            VersionManager,
                            _notificationManager, _emailService, _emailActions);
                    }), true);
            }

            string dataSheetName;
            var range = ChartHelper.GetRange(taskPaneShapeGroup.RangeName, out dataSheetName);
            // Builds a sheet-qualified address with a quoted sheet name, for example 'Data
            // 1'!$B$2:$E$6 for sheet "Data 1".
            chartSettings.RangeAddress = "'" + dataSheetName + "'!" + range.Address;

            // Series are read before the chart-wide options; the option readers themselves depend
            // on one another's order, see InitializeChart.
            InitializeSeries(chartSettings, shape);
            InitializeChart(chartSettings, shape);

            chartSettings.Shape = shape;

            return chartSettings;
        }

        protected override bool IsDataShape(string shapeName)
        {
            return shapeName == "POWER_USER_MEKKO_CHART_DATA_SHAPE";
        }

        protected override bool IsDataLabelShape(string shapeName)
        {
            return shapeName == "POWER_USER_MEKKO_CHART_DATA_LABELS_SHAPE";
        }

        /// <summary>
        /// Mekko has no separate series shapes; its legend squares and texts are reported through
        /// IsLegendShape instead.
        /// </summary>
        protected override bool IsSeriesShape(string shapeName)
        {
            return false;
        }

        protected override bool IsCategoryShape(string shapeName)
        {
            // Market labels under each column play the category role for the shared selection
            // helpers.
            return shapeName == "POWER_USER_MEKKO_CHART_MARKET_SHAPE";
        }

        protected override bool IsLegendShape(string shapeName)
        {
            return shapeName == "POWER_USER_MEKKO_CHART_SERIE_COLOR_SHAPE" ||
                   shapeName == "POWER_USER_MEKKO_CHART_SERIE_SHAPE";
        }

        protected override bool CreateChart<T>(PuAddress puAddressData, string dataSheetName, string chartSheetName, T excelChartSettings)
        {
            // Drawing creates many shapes, so it runs under a screen freeze that is lifted even on
            // failure.
            using (ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                return CreateChartImplementation(puAddressData, dataSheetName, chartSheetName, excelChartSettings);
            }
        }

        protected override bool IsChartDataAreaValid(PuAddress puAddressData)
        {
            // At least two columns and three rows are required. A 3 x 1 area, for example, is
            // rejected with a warning before anything is drawn.
            if (puAddressData.Columns <= 1 || puAddressData.Rows <= 2)
            {
                _notificationManager.AddNotification(
                    new LeftPositionNotification(ElroFen.Properties.Translations.NOTIFICATION_TEXT_THE_DATA_AREA_IS_NOT_VALID,
                        ElroFen.Properties.Translations.NOTIFICATION_TITLE_THE_DATA_AREA_IS_NOT_VALID, NotificationType.Warning), true);
                return false;
            }

            return true;
        }

        private bool CreateChartImplementation<T>(PuAddress puAddressData, string dataSheetName, string chartSheetName, T excelChartSettings)
        {
            // Only MekkoChartSettings can drive this layout; any other settings type is logged and
            // reported as failure.
            var mekkoChartSettings = excelChartSettings as MekkoChartSettings;
            if (mekkoChartSettings == null)
            {
                LogHelper.Warning($"An error occurred while creating the {ChartName} chart");
                return false;
            }

            WorksheetHelper.UnSelectShapes();
            var chartSheet = ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(chartSheetName);
            // A missing chart sheet fails quietly, with no notification.
            if (chartSheet == null)
            {
                return false;
            }

            // Recalculating first makes the weights read below reflect current formula results.
            ConstantsExcel.Instance.Application.Calculate();
            // When the total weight does not pass HasValue, nothing can be sized, so the user gets
            // the null-or-negative warning.
            if (!puAddressData.GetTotalWeight().HasValue())
            {
                _notificationManager.AddNotification(
                    new LeftPositionNotification(ElroFen.Properties.Translations.NOTIFICATION_TEXT_MEKKO_SHEET_CAN_T_HAVE_NULL_OR_NEGATIVE_VALUES,
                        ElroFen.Properties.Translations.NOTIFICATION_TITLE_MEKKO_SHEET_CAN_T_HAVE_NULL_OR_NEGATIVE_VALUES, NotificationType.Warning), true);
                return false;
            }

            if (!IsDataAreaValid(puAddressData))
            {
                return false;
            }

            // First we add the companies list
            var companySeries = new List<PuExcelChartSeries>();
            // Both lists are indexed by offset: companySeries[row - StartRow] and marketSeries[col
            // - StartColumn] are what the drawing methods read.
            FillSeries(dataSheetName, puAddressData, companySeries, true);

            // Then we add the markets
            var marketSeries = new List<PuExcelChartSeries>();
            FillCategories(dataSheetName, puAddressData, marketSeries, true);

            chartSheet.Activate();
            // The grid is sized to absolute sheet row and column numbers, so shapes[row, col]
            // needs no offset. Skipped or out-of-area cells stay null, and the neighbour lookups
            // pass over them.
            var shapes = new IOfficeShape[puAddressData.LastRow + 1, puAddressData.LastColumn + 1];
            // Data shapes must come first: the legend, market labels and total title all take
            // their positions from shapes stored in the grid.
            CreateDataShapes(mekkoChartSettings, chartSheet, dataSheetName, shapes, puAddressData, companySeries, marketSeries);
            CreateSeriesShapes(mekkoChartSettings, chartSheet, shapes, puAddressData, companySeries);
            CreateMarketShapes(mekkoChartSettings, chartSheet, shapes, puAddressData, marketSeries);
            CreateTotalShape(mekkoChartSettings, chartSheet, shapes, puAddressData);

            // The background is created last and then sent to the back, so it sits under
            // everything already drawn.
            CreateBackgroundShape(chartSheet);

            // Grouping all the charts shapes
            chartSheet.Activate();
            // The group holds every shape added to the selection since the first data rectangle
            // replaced it, which is why each Create* method ends by selecting its shapes.
            var group = WorksheetHelper.GroupShapes(WorksheetHelper.GetSelectedShapes());
            group.Name = ChartShapeName;
            // This serialized range name and version are what Initialize, GetSeriesInfos and the
            // refresh path later read from the group.
            var shapeGroup = new ChartShapeGroup(VersionManager, puAddressData.RangeName, VersionManager.CurrentVersion);
            group.AlternativeText = shapeGroup.Serialize<ChartShapeGroup>();

            // Walking backwards keeps the remaining items' positions stable while tagged shapes
            // are deleted; the 1-based count is turned into a 0-based index with i - 1.
            for (int i = group.GroupItemsOfficeShape.Count; i >= 1; i--)
            {
                IOfficeShape shape = group.GroupItemsOfficeShape[i - 1];
                if (!string.IsNullOrEmpty(shape.AlternativeText) && shape.AlternativeText == POWER_USER_DELETE_TAG)
                {
                    shape.Visible = MsoTriState.msoTrue;
                    shape.Delete();
                }
                else if (shape.Name == "POWER_USER_MEKKO_CHART_DATA_LABELS_SHAPE")
                {
                    // To be sure that the UI will appear right (data labels always have to be at the top of the group)
                    shape.ZOrder(MsoZOrderCmd.msoBringToFront);
                }
            }

            // Leaves the new group as the active selection.
            group.Select(true);

            // Redraws from edit or refresh have Creating false and skip this hint.
            if (mekkoChartSettings.Creating)
            {
                _notificationManager.AddNotification(
                    new LeftPositionNotification(ElroFen.Properties.Translations.NOTIFICATION_TEXT_A_MEKKO_CHART_WAS_CREATED_RIGHT_CLICK_IT_AND_SELECT_EDIT_MEKKO_CHART_TO_CUSTOMIZE_IT,
                        ElroFen.Properties.Translations.NOTIFICATION_TITLE_A_MEKKO_CHART_WAS_CREATED_RIGHT_CLICK_IT_AND_SELECT_EDIT_MEKKO_CHART_TO_CUSTOMIZE_IT,
                        NotificationType.Information), true);
            }

            FeatureUsageHelper.Update("EXCEL.MEKKO_CHART.CREATE_UPDATE", 1);
            return true;
        }

        /// <summary>
        /// Columns are the outer loop, so each market column is stacked top to bottom before the
        /// next column starts. top is 15 below the chart's Top, leaving room for the 15-high total
        /// title drawn at Top.
        /// </summary>
        private void CreateDataShapes(MekkoChartSettings mekkoChartSettings, Worksheet chartWorksheet, string dataSheetName, IOfficeShape[,] shapes, PuAddress puAddress,
            List<PuExcelChartSeries> companySeries, List<PuExcelChartSeries> marketSeries)
        {
            bool first = true;
            float left = mekkoChartSettings.Left;
            float top = mekkoChartSettings.Top + 15f;
            double totalWeight = puAddress.GetTotalWeight();

            // We iterate on each data of the table
            var worksheet = ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(dataSheetName);
            for (int col = puAddress.StartColumn; col <= puAddress.LastColumn; col++)
            {
                for (int row = puAddress.StartRow; row <= puAddress.LastRow; row++)
                {
                    // A row or column whose weight fails HasValue gets no shape, and its grid slot
                    // stays null.
                    var columnWeight = puAddress.GetColumnWeight(col);
                    if (!columnWeight.HasValue())
                    {
                        continue;
                    }

                    var rowWeight = puAddress.GetRowWeight(row);
                    if (!rowWeight.HasValue())
                    {
                        continue;
                    }

                    var cell = puAddress.GetCell(col, row);

                    // Example: total 1000, column weight 250, cell 100 gives width 400 * 250 /
                    // 1000 = 100 and height 200 * 100 / 250 = 80.
                    var width = TOTAL_WIDTH * (float)columnWeight / (float)totalWeight;
                    var height = TOTAL_HEIGHT * (float)cell.Value / (float)columnWeight;

                    // Every rectangle starts at the chart origin and is moved below, or to the
                    // right of, its neighbours further down.
                    var shape = WorksheetHelper.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle, left, top, width, height);
                    ShapeManager.SetDefaultValues(shape);
                    shape.Name = "POWER_USER_MEKKO_CHART_DATA_SHAPE";
                    PuExcelChartSeries company = companySeries[row - puAddress.StartRow];
                    PuExcelChartSeries market = marketSeries[col - puAddress.StartColumn];

                    // The data rectangle's alternative text is serialized now, before
                    // DataExcelChartSeries is set, so only the label shape carries the value
                    // series.
                    var dataSerie = new PuSeries(company, market);
                    shape.AlternativeText = dataSerie.Serialize<PuSeries>();
                    SetShapeBorder(mekkoChartSettings, shape);

                    // We create the label for the column
                    var labelsShape = WorksheetHelper.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle,
                        left, top,
                        width, height);
                    ShapeManager.SetDefaultValues(labelsShape);
                    labelsShape.RemoveMargins();
                    labelsShape.LineVisible = MsoTriState.msoFalse;
                    labelsShape.Name = "POWER_USER_MEKKO_CHART_DATA_LABELS_SHAPE";
                    // Only the data rectangle goes in the grid. The lookups scan strictly earlier
                    // rows or columns, so storing it now does not affect its own placement.
                    shapes[row, col] = shape;

                    // Placed right under the nearest earlier shape in this column. Example: a
                    // shape at Top 115 with Height 80 puts the next one at 195. If every earlier
                    // row was skipped, it falls back to top with no offset.
                    if (row > puAddress.StartRow)
                    {
                        // We set it just below the previous shape
                        var previousShape = GetPreviousShapeByColumn(shapes, row, col);
                        shape.Top = (previousShape?.Top ?? top) + (previousShape?.Height ?? 0);
                        labelsShape.Top = shape.Top;
                    }

                    // Placed right of the nearest earlier shape in this row. Example: Left 340
                    // plus Width 100 gives 440.
                    if (col > puAddress.StartColumn)
                    {
                        // We set it to the right of previous shape
                        var previousShape = GetPreviousShapeByRow(shapes, row, col);
                        shape.Left = (previousShape?.Left ?? left) + (previousShape?.Width ?? 0);
                        labelsShape.Left = shape.Left;
                    }

                    // Passing true only for the first rectangle replaces whatever was selected;
                    // every later shape is added to the selection.
                    shape.Select(first);
                    labelsShape.Select(false);

                    if (first)
                    {
                        first = false;
                    }

                    // The label value is read again from the data worksheet's cell. Its percentage
                    // is the share of the whole chart, for example 100 / 1000 = 0.1.
                    var dataPuCell = new PuCell((Range)worksheet.Cells[row, col], row, col);
                    var labelSeries = new PuExcelChartSeries(string.Empty, dataPuCell.Value, dataPuCell.Value / totalWeight)
                    {
                        Id = companySeries[row - puAddress.StartRow].Id
                    };
                    labelsShape.Text = ChartManager.GetDataShapeText(labelSeries.Value, mekkoChartSettings.ExcelChartsTotalsLabelsValuesNumberIsChecked,
                        mekkoChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked,
                        mekkoChartSettings.ExcelChartsNumberFormatsDecimalsValues, labelSeries.Percentage,
                        mekkoChartSettings.ExcelChartsTotalsLabelsPercentageIsChecked, mekkoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage);
                    // Auto-sizing the label may change its size, but the data rectangle's geometry
                    // is already fixed.
                    labelsShape.TextFrameAutoSize = true;

                    dataSerie.DataExcelChartSeries = labelSeries;
                    labelsShape.AlternativeText = dataSerie.Serialize<PuSeries>();

                    // Convert.ToInt64 rounds to the nearest integer with ties to even. So 0.004
                    // (0.4) and 0.005 (0.5) both give 0 and are tagged, while 0.006 gives 1 and is
                    // kept. Tagged shapes are still placed but are deleted after grouping.
                    if (Convert.ToInt64(cell.Value * 100) == 0)
                    {
                        shape.AlternativeText = POWER_USER_DELETE_TAG;
                        labelsShape.AlternativeText = POWER_USER_DELETE_TAG;
                    }

                    PuSeriesSettings seriesSettings;
                    // Overrides are keyed by company name, so two rows with the same name share
                    // one color and font setting. Without an override, the row's default color is
                    // used with white label text.
                    if (mekkoChartSettings.SeriesSettings.TryGetValue(company.Name, out seriesSettings))
                    {
                        shape.FillForeColor = seriesSettings.FillColor;
                        labelsShape.FillForeColor = seriesSettings.FillColor;
                        labelsShape.FontFillForeColor = seriesSettings.LabelColor;
                        labelsShape.FontSize = seriesSettings.LabelSize;
                        labelsShape.FontBold = seriesSettings.IsBold ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                        labelsShape.FontItalic = seriesSettings.IsItalic ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                    }
                    else
                    {
                        shape.FillForeColor = GetDefaultColor(puAddress, row, ColorManager);
                        labelsShape.FillForeColor = GetDefaultColor(puAddress, row, ColorManager);
                        labelsShape.FontFillForeColor = ColorHelper.WhiteColor;
                    }
                }
            }
        }

        /// <summary>
        /// Each weighted row gets a color square and a text box. Their vertical position uses the
        /// row's offset even when rows are skipped, so a skipped row leaves an empty slot. Example:
        /// relativeRow 2 sits at top + 2 * 17 = top + 34.
        /// </summary>
        private void CreateSeriesShapes(MekkoChartSettings mekkoChartSettings, Worksheet chartWorksheet, IOfficeShape[,] shapes, PuAddress puAddress, List<PuExcelChartSeries> series)
        {
            // Inverse of the top margin recovered by InitializeLegendMargin; with a margin of 0,
            // the legend starts level with the data area at Top + 15.
            var top = mekkoChartSettings.Top - mekkoChartSettings.ExcelChartLegendTopMargin + 15;

            var lastShape = GetLastColumnShape(shapes, puAddress);
            // The legend sits 20 units plus the user's left margin right of the data area's right
            // edge, measured from a shape in the rightmost drawn column.
            var left = lastShape.Left + lastShape.Width + DEFAULT_LEGEND_MARGIN + mekkoChartSettings.ExcelChartLegendLeftMargin;

            for (int row = puAddress.StartRow; row <= puAddress.LastRow; row++)
            {
                int relativeRow = row - puAddress.StartRow;

                var weight = puAddress.GetRowWeight(row);
                if (!weight.HasValue())
                {
                    continue;
                }

                PuExcelChartSeries companySerie = series[row - puAddress.StartRow];

                var currentTop = top + relativeRow * (SERIES_COLOR_WIDTH + 2);
                var shape = WorksheetHelper.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle, left, currentTop, SERIES_COLOR_WIDTH, SERIES_COLOR_WIDTH);
                ShapeManager.SetDefaultValues(shape);
                SetShapeBorder(mekkoChartSettings, shape);

                shape.Name = "POWER_USER_MEKKO_CHART_SERIE_COLOR_SHAPE";
                // The square and the text box carry the same serialized company series, which
                // GetSeriesFillColor and InitializeTotals later match and parse.
                shape.AlternativeText = companySerie.Serialize<PuExcelChartSeries>();
                shape.Select(false);

                var shape2 = WorksheetHelper.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle, left + SERIES_COLOR_WIDTH, currentTop, SERIES_COLOR_WIDTH, SERIES_COLOR_WIDTH);
                ShapeManager.SetDefaultValues(shape2);
                shape2.Name = "POWER_USER_MEKKO_CHART_SERIE_SHAPE";
                shape2.AlternativeText = companySerie.Serialize<PuExcelChartSeries>();
                shape2.Select(false);
                // The legend text holds the company name and optionally its total and share;
                // InitializeTotals relies on a ":" in this text to detect that totals were shown.
                shape2.Text = ChartManager.GetSeriesShapeText(companySerie, mekkoChartSettings.ExcelChartsTotalsSeriesValuesNumberIsChecked, mekkoChartSettings.ExcelChartsNumberFormatsDecimalsValues,
                    mekkoChartSettings.ExcelChartsTotalsSeriesPercentageIsChecked,
                    mekkoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage,
                    mekkoChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked);
                shape2.HorizontalAnchor2 = MsoHorizontalAnchor.msoAnchorNone;
                shape2.SetHorizontalAlignment(HorizontalAlignment.Left);
                shape2.FillVisible = MsoTriState.msoFalse;
                shape2.LineVisible = MsoTriState.msoFalse;
                shape2.AutoSize = MsoAutoSize.msoAutoSizeShapeToFitText;

                PuSeriesSettings seriesSettings;
                // Only the square is colored; the text box stays unfilled and without a border.
                if (mekkoChartSettings.SeriesSettings.TryGetValue(companySerie.Name, out seriesSettings))
                {
                    shape.FillForeColor = seriesSettings.FillColor;
                }
                else
                {
                    shape.FillForeColor = GetDefaultColor(puAddress, row, ColorManager);
                }
            }
        }

        /// <summary>
        /// One label per weighted column is placed under the column's lowest shape. A lookup with
        /// LastRow + 1 scans every row of the grid.
        /// </summary>
        private void CreateMarketShapes(MekkoChartSettings mekkoChartSettings, Worksheet chartWorksheet, IOfficeShape[,] shapes, PuAddress puAddress, List<PuExcelChartSeries> series)
        {
            for (int col = puAddress.StartColumn; col <= puAddress.LastColumn; col++)
            {
                var weight = puAddress.GetColumnWeight(col);
                if (!weight.HasValue())
                {
                    continue;
                }

                var previousShape = GetPreviousShapeByColumn(shapes, puAddress.LastRow + 1, col);

                var shape = WorksheetHelper.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle,
                    previousShape.Left, previousShape.Top + previousShape.Height, previousShape.Width, 40);
                ShapeManager.SetDefaultValues(shape);
                PuExcelChartSeries marketSerie = series[col - puAddress.StartColumn];

                shape.Name = "POWER_USER_MEKKO_CHART_MARKET_SHAPE";
                shape.AlternativeText = marketSerie.Serialize<PuExcelChartSeries>();
                shape.Select(false);
                shape.WordWrap = MsoTriState.msoTrue;
                // The label shows the market name, optionally followed by value and percentage.
                // InitializeTotals treats a newline in this text as the sign that those extras are
                // present.
                shape.Text = ChartManager.GetMarketShapeText(marketSerie, true, mekkoChartSettings.ExcelChartsTotalsCategoryValuesNumberIsChecked,
                    mekkoChartSettings.ExcelChartsNumberFormatsDecimalsValues,
                    mekkoChartSettings.ExcelChartsTotalsCategoryPercentageIsChecked,
                    mekkoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage,
                    mekkoChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked);
                shape.SetVerticalAlignment(VerticalAlignment.Top);
                shape.AutoSize = MsoAutoSize.msoAutoSizeShapeToFitText;
                // Centres the fitted label under its column. Example: column Left 340, Width 100,
                // label Width 60 gives Left 360.
                shape.Left = previousShape.Left + (previousShape.Width - shape.Width) / 2;
                shape.FillVisible = MsoTriState.msoFalse;
                shape.LineVisible = MsoTriState.msoFalse;
                shape.RemoveMargins();
            }
        }

        /// <summary>
        /// The title spans from the chart's Left to the right edge of the rightmost drawn column.
        /// Example: Left 340 and a right edge at 740 give a width of 400.
        /// </summary>
        private void CreateTotalShape(MekkoChartSettings mekkoChartSettings, Worksheet chartWorksheet, IOfficeShape[,] shapes, PuAddress puAddress)
        {
            var lastShape = GetLastColumnShape(shapes, puAddress);
            var totalWidth = lastShape.Left + lastShape.Width - (mekkoChartSettings.Left);
            // The percentage is 0 because the total series stands for the whole chart; its value
            // is the total weight.
            var totalSerie = new PuExcelChartSeries(mekkoChartSettings.ExcelChartTitle, puAddress.GetTotalWeight(), 0);

            // We create a total shape
            var totalShape = WorksheetHelper.CreateTextBox(chartWorksheet, MsoTextOrientation.msoTextOrientationHorizontal, mekkoChartSettings.Left, mekkoChartSettings.Top, totalWidth, 15);
            ShapeManager.SetDefaultValues(totalShape);
            totalShape.Name = TotalChartShapeName;
            totalShape.AlternativeText = totalSerie.Serialize<PuExcelChartSeries>();
            totalShape.HorizontalAnchor2 = MsoHorizontalAnchor.msoAnchorNone;
            totalShape.SetHorizontalAlignment(HorizontalAlignment.Center);
            totalShape.Text = ChartManager.GetTotalShapeText(totalSerie, mekkoChartSettings.ExcelChartsTotalsChartValuesNumberIsChecked, mekkoChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked, mekkoChartSettings.ExcelChartsNumberFormatsDecimalsValues);
            totalShape.FontBold = MsoTriState.msoTrue;
            totalShape.LineVisible = MsoTriState.msoFalse;
            totalShape.FillVisible = MsoTriState.msoFalse;
            totalShape.Select(false);
        }

        /// <summary>
        /// Dimensions come from GetBackgroundShapeDimension; the white fill with no border is sent
        /// behind every other shape.
        /// </summary>
        private void CreateBackgroundShape(Worksheet chartWorksheet)
        {
            var dimension = GetBackgroundShapeDimension();
            var shape = WorksheetHelper.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle, dimension.Left, dimension.Top, dimension.Width, dimension.Height);
            ShapeManager.SetDefaultValues(shape);
            shape.Name = "POWER_USER_MEKKO_CHART_BACKGROUND_SHAPE";
            shape.FillForeColor = ColorHelper.WhiteColor;
            shape.LineVisible = MsoTriState.msoFalse;
            shape.ZOrder(MsoZOrderCmd.msoSendToBack);
            shape.Select(false);
        }

        /// <summary>
        /// Scans columns 0 to colIndex - 1 in one grid row and keeps the last non-null entry, which
        /// is the nearest shape to the left, or null if there is none.
        /// </summary>
        private static IOfficeShape GetPreviousShapeByRow(IOfficeShape[,] shapes, int rowIndex, int colIndex)
        {
            IOfficeShape pbShape = null;

            for (int i = 0; i < colIndex; i++)
            {
                var shape = shapes[rowIndex, i];
                if (shape != null)
                {
                    pbShape = shape;
                }
            }

            return pbShape;
        }

        /// <summary>
        /// Walks columns from LastColumn leftwards and stops at the first one where
        /// GetPreviousShapeByColumn finds a shape in rows before LastRow. Returns null when no
        /// column has one.
        /// </summary>
        private static IOfficeShape GetLastColumnShape(IOfficeShape[,] shapes, PuAddress puAddress)
        {
            IOfficeShape pbShape = null;
            for (int col = puAddress.LastColumn; pbShape == null && col >= puAddress.StartColumn; col--)
            {
                pbShape = GetPreviousShapeByColumn(shapes, puAddress.LastRow, col);
            }

            return pbShape;
        }

        /// <summary>
        /// Scans rows 0 to rowIndex - 1 in one grid column and keeps the last non-null entry, which
        /// is the nearest shape above, or null if there is none.
        /// </summary>
        private static IOfficeShape GetPreviousShapeByColumn(IOfficeShape[,] shapes, int rowIndex, int columnIndex)
        {
            IOfficeShape pbShape = null;

            for (int i = 0; i < rowIndex; i++)
            {
                var shape = shapes[i, columnIndex];
                if (shape != null)
                {
                    pbShape = shape;
                }
            }

            return pbShape;
        }

        private void RefreshChartsImplementation(ICustomUiUpdater customUiUpdater)
        {
            // The active sheet name is taken before drawing switches sheets, so the finally block
            // can reactivate it.
            string dataSheetName = ConstantsExcel.Instance.ActiveSheet.Name;
            try
            {
                var selectedShape = WorksheetHelper.GetFirstSelectedExcelShape();
                // Only the chart that was selected before the refresh asks for a task pane
                // refresh; an Id of 0 matches none when nothing was selected.
                int selectedId = 0;
                if (selectedShape != null)
                {
                    selectedId = selectedShape.Id;
                }

                var shapes = WorkbookManager.GetShapesWithAlternativeText(ChartShapeName);

                // Walks the list backwards while old groups are deleted during the loop.
                for (int i = shapes.Count - 1; i >= 0; i--)
                {
                    var shape = shapes[i];
                    WorksheetHelper.UnSelectShapes();

                    string sheetName;
                    // A chart whose stored range cannot be resolved returns null here and is left
                    // untouched.
                    var range = ChartManagerExcel.GetHistoricalRange(shape, out sheetName, VersionManager, _notificationManager);

                    if (range != null)
                    {
                        // If the refresh happens from the structure panel, the charts are refreshed but we don't want to refresh the pane after that
                        var chartSettings = GetChartSettings(shape, customUiUpdater);
                        chartSettings.ShouldRefreshPane = shape.Id == selectedId;

                        var chartSheetName = (shape.Parent as Worksheet)?.Name;

                        // The old group is deleted only after a successful redraw, so a failed
                        // redraw leaves the original chart in place.
                        if (CreateChart(chartSettings, sheetName, chartSheetName, range))
                        {
                            shape.Delete();
                        }
                    }
                }
            }
            finally
            {
                ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(dataSheetName).Activate();
            }
        }

        /// <summary>
        /// Builds one series view model per legend text shape, in group order. The name comes from
        /// the shape's text via GetSeriesName, while Id and values come from its alternative text.
        /// </summary>
        private void InitializeSeries(MekkoChartSettings mekkoChartSettings, IOfficeShape shape)
        {
            var series = new List<PuExcelSeriesViewModel>();

            var pbShapes = shape.GroupItemsOfficeShape;

            foreach (var pbShape in pbShapes)
            {
                if (pbShape.Name == "POWER_USER_MEKKO_CHART_SERIE_SHAPE") // Only look for the series shape.. Data and labels will have the same infos
                {
                    string altText = pbShape.AlternativeText;


                    var serie = new PuExcelSeriesViewModel()
                    {
                        ExcelChartSeries = altText.Deserialize<PuExcelChartSeries>()
                    };

                    serie.ExcelChartSeries.Name = ChartManager.GetSeriesName(pbShape);
                    serie.FillColor = GetSeriesFillColor(shape, serie);
                    serie.LabelColor = GetSeriesLabelColor(shape, serie);
                    series.Add(serie);
                }
            }

            // With at least one series, the editor starts on the first one and shows its fill and
            // label colors.
            if (series.Count > 0)
            {
                mekkoChartSettings.CurrentSeriesIndex = 0;
                mekkoChartSettings.NewHexaColor = series[0].FillColor.PuColor.ToString();
                mekkoChartSettings.NewHexaColor2 = series[0].LabelColor.PuColor.ToString();
            }

            mekkoChartSettings.Series = series;
        }

        /// <summary>
        /// Returns the fill of the first legend square whose serialized series has the same Id, or
        /// white when none matches.
        /// </summary>
        private static PuColorViewModel GetSeriesFillColor(IOfficeShape shape, PuExcelSeriesViewModel excelSeriesVm)
        {
            foreach (var pbShape in shape.GroupItemsOfficeShape)
            {
                if (pbShape.Name == "POWER_USER_MEKKO_CHART_SERIE_COLOR_SHAPE")
                {
                    string altText = pbShape.AlternativeText;
                    var serie = new PuExcelSeriesViewModel()
                    {
                        ExcelChartSeries = altText.Deserialize<PuExcelChartSeries>()
                    };
                    if (excelSeriesVm.ExcelChartSeries.Id == serie.ExcelChartSeries.Id)
                    {
                        return new PuColorViewModel(pbShape.FillForeColor);
                    }
                }
            }
            return new PuColorViewModel(ColorHelper.WhiteColor);
        }

        /// <summary>
        /// Returns the font color of the first data label whose company Id matches, or black when
        /// none matches. Deleted near-zero labels are no longer in the group.
        /// </summary>
        private static PuColorViewModel GetSeriesLabelColor(IOfficeShape shape, PuExcelSeriesViewModel excelSeriesVm)
        {
            foreach (var pbShape in shape.GroupItemsOfficeShape)
            {
                if (pbShape.Name == "POWER_USER_MEKKO_CHART_DATA_LABELS_SHAPE")
                {
                    string altText = pbShape.AlternativeText;
                    PuSeries dataLabelsSerieSeries = altText.Deserialize<PuSeries>();
                    PuExcelChartSeries series = dataLabelsSerieSeries.Series1;

                    var serie = new PuExcelSeriesViewModel()
                    {
                        ExcelChartSeries = series
                    };

                    if (excelSeriesVm.ExcelChartSeries.Id == serie.ExcelChartSeries.Id)
                    {
                        return new PuColorViewModel(pbShape.FontFillForeColor);
                    }
                }
            }
            return new PuColorViewModel(ColorHelper.BlackColor);
        }

        private void InitializeChart(MekkoChartSettings mekkoChartSettings, IOfficeShape shape)
        {
            // Number formats must be read before totals, because InitializeTotals rebuilds the
            // expected value and percentage strings with the decimals and thousands separator
            // found here.
            InitializeTitle(mekkoChartSettings, shape);
            InitializeBorders(mekkoChartSettings, shape);
            InitializeNumberFormats(mekkoChartSettings, shape);
            InitializeTotals(mekkoChartSettings, shape);
            InitializeLegendMargin(mekkoChartSettings, shape);
        }

        /// <summary>
        /// Each child can set the thousands-separator flag. Decimal counts only grow: they rise to
        /// the largest count seen in any data label and are capped at 9. Example: labels "12.5" and
        /// "3.125" give 3 decimals, and a label with 11 decimals gives 9.
        /// </summary>
        private void InitializeNumberFormats(MekkoChartSettings mekkoChartSettings, IOfficeShape shape)
        {
            var groupShapes = shape.GroupItemsOfficeShape;

            foreach (var groupShape in groupShapes)
            {
                TryInitializeThousandsSeparator(mekkoChartSettings, groupShape);

                if (groupShape.Name == "POWER_USER_MEKKO_CHART_DATA_LABELS_SHAPE")
                {
                    var text = groupShape.Text;
                    var value = ChartManager.GetDataLabelValue(text);
                    var percentage = ChartManager.GetDataLabelPercentage(text);
                    var valueDecimalsCount = value.GetDecimalsCount();
                    var percentageDecimalsCount = percentage.GetDecimalsCount();

                    if (valueDecimalsCount > mekkoChartSettings.ExcelChartsNumberFormatsDecimalsValues)
                    {
                        if (valueDecimalsCount <= MAX_DECIMALS)
                        {
                            mekkoChartSettings.ExcelChartsNumberFormatsDecimalsValues = valueDecimalsCount;
                        }
                        else
                        {
                            mekkoChartSettings.ExcelChartsNumberFormatsDecimalsValues = MAX_DECIMALS;
                        }
                    }

                    if (percentageDecimalsCount > mekkoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage)
                    {
                        if (percentageDecimalsCount <= MAX_DECIMALS)
                        {
                            mekkoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage = percentageDecimalsCount;
                        }
                        else
                        {
                            mekkoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage = MAX_DECIMALS;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Infers which totals were displayed by inspecting the visible texts and comparing them
        /// with strings rebuilt from each shape's serialized series under the current formats.
        /// </summary>
        private void InitializeTotals(MekkoChartSettings mekkoChartSettings, IOfficeShape shape)
        {
            var groupShapes = shape.GroupItemsOfficeShape;

            foreach (var groupShape in groupShapes)
            {
                TryInitializeChartValuesNumber(mekkoChartSettings, groupShape);
                var altText = groupShape.AlternativeText;
                var text = groupShape.Text;

                // Here, we have to check the shape's name instead of the altText because since the 1.5 version of PU for excel, a bug 
                // could create a shape without an altText
                switch (groupShape.Name)
                {
                    case "POWER_USER_MEKKO_CHART_SERIE_SHAPE":
                        // Legend text without ":" never showed a value or percentage, so both
                        // flags are cleared without parsing the alternative text.
                        if (!text.Contains(":"))
                        {
                            mekkoChartSettings.ExcelChartsTotalsSeriesValuesNumberIsChecked = false;
                            mekkoChartSettings.ExcelChartsTotalsSeriesPercentageIsChecked = false;
                        }
                        else
                        {
                            var serieSerie = altText.Deserialize<PuExcelChartSeries>();
                            var valueWeight = ChartManager.GetWeightValue(serieSerie,
                                mekkoChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked,
                                mekkoChartSettings.ExcelChartsNumberFormatsDecimalsValues);
                            mekkoChartSettings.ExcelChartsTotalsSeriesValuesNumberIsChecked = text.Contains(valueWeight);

                            var valuePercentage = ChartManager.GetPercentageValue(serieSerie,
                                mekkoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage);
                            mekkoChartSettings.ExcelChartsTotalsSeriesPercentageIsChecked = text.Contains(valuePercentage);
                        }

                        break;
                    case "POWER_USER_MEKKO_CHART_MARKET_SHAPE":
                        // Market text is a single line unless value or percentage lines were
                        // added, so no newline means both are off.
                        if (!text.Contains("\n"))
                        {
                            mekkoChartSettings.ExcelChartsTotalsCategoryValuesNumberIsChecked = false;
                            mekkoChartSettings.ExcelChartsTotalsCategoryPercentageIsChecked = false;
                        }
                        else
                        {
                            var marketSerie = altText.Deserialize<PuExcelChartSeries>();
                            var valueWeight = ChartManager.GetWeightValue(marketSerie,
                                mekkoChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked,
                                mekkoChartSettings.ExcelChartsNumberFormatsDecimalsValues);
                            mekkoChartSettings.ExcelChartsTotalsCategoryValuesNumberIsChecked = text.Contains(valueWeight);

                            var valuePercentage = ChartManager.GetPercentageValue(marketSerie,
                                mekkoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage);
                            mekkoChartSettings.ExcelChartsTotalsCategoryPercentageIsChecked = text.Contains(valuePercentage);
                        }

                        break;
                    case "POWER_USER_MEKKO_CHART_DATA_LABELS_SHAPE":
                        // Each data label overwrites these flags, so the last label in group order
                        // decides them.
                        mekkoChartSettings.ExcelChartsTotalsLabelsValuesNumberIsChecked =
                            ChartManager.HasDataLabelValue(text);
                        mekkoChartSettings.ExcelChartsTotalsLabelsPercentageIsChecked =
                            ChartManager.HasDataLabelPercentage(text);
                        break;
                }
            }
        }

        /// <summary>
        /// Recovers the legend margins that CreateSeriesShapes applied, using the same formulas in
        /// reverse.
        /// </summary>
        private void InitializeLegendMargin(MekkoChartSettings mekkoChartSettings, IOfficeShape shape)
        {
            float left = 0;
            float chartTitleTop = 0;

            float maxLabelsRight = 0;
            float maxLabelsTop = 0;

            foreach (var groupShape in shape.GroupItemsOfficeShape)
            {
                switch (groupShape.Name)
                {
                    case "POWER_USER_MEKKO_CHART_SERIE_COLOR_SHAPE":
                        left = groupShape.Left;
                        // Starting from 0, Math.Min would stay 0 for positive tops, so the
                        // EqualsTo(0) reset takes the first top. Example: tops 100 then 117 give
                        // min(0, 100) = 0, reset to 100, then min(100, 117) = 100.
                        chartTitleTop = Math.Min(chartTitleTop, groupShape.Top);
                        if (chartTitleTop.EqualsTo(0))
                        {
                            chartTitleTop = groupShape.Top;
                        }
                        break;
                    case "POWER_USER_MEKKO_CHART_DATA_SHAPE":
                        maxLabelsRight = Math.Max(maxLabelsRight, groupShape.Left + groupShape.Width);
                        maxLabelsTop = Math.Min(maxLabelsTop, groupShape.Top);
                        if (maxLabelsTop.EqualsTo(0))
                        {
                            maxLabelsTop = groupShape.Top;
                        }
                        break;
                }
            }

            // Example: data right edge 440 and legend squares at Left 460 give a margin of 460 -
            // 20 - 440 = 0. Data top 115 and legend top 115 give a top margin of 0, so a redraw
            // reproduces the same layout.
            mekkoChartSettings.ExcelChartLegendLeftMargin = left - DEFAULT_LEGEND_MARGIN - maxLabelsRight;
            mekkoChartSettings.ExcelChartLegendTopMargin = maxLabelsTop - chartTitleTop;
        }

        /// <summary>
        /// Explicit interface members forward to members inherited from ChartManagerExcel, exposing
        /// them through IMekkoManagerExcel.
        /// </summary>
        string IMekkoManagerExcel.RangeSelectionTitle => RangeSelectionTitle;

        void IMekkoManagerExcel.SelectData()
        {
            SelectData();
        }

        void IMekkoManagerExcel.SelectDataLabels()
        {
            SelectDataLabels();
        }

        void IMekkoManagerExcel.SelectCategories()
        {
            SelectCategories();
        }

        void IMekkoManagerExcel.SelectLegend()
        {
            SelectLegend();
        }
    }
}
