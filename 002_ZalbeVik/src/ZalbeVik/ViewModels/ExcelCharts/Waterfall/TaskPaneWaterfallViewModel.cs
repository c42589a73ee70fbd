/*
 * Drives the task pane for a waterfall chart that is drawn as a group of Excel shapes. It reads
 * the chart's state from the selected group through the waterfall manager and copies it into
 * bindable pane properties. Pane edits are written back to single group items, which are found by
 * shape name and by the series or category serialized in their alternative text. Data-source
 * changes, refreshes and total toggles rebuild the chart through DoRefresh, which replaces the
 * group and reloads the pane with Initialize. Every method works on the shared _shape, so it must
 * point at the current group before any update runs.
 */
using System;
using System.Collections.ObjectModel;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.ExcelCharts;
using PowerUser.Model.ExcelCharts.Waterfall;
using PowerUser.Model.Excel;
using PowerUser.Model.Office;
using PowerUser.Model.Actions;
using PowerUser.Model.Serialization.Charts;
using PowerUser.Model.Services;
using ZalbeVik.Model.COM;
using ZalbeVik.Model.ExcelCharts;
using ZalbeVik.Model.ExcelCharts.Waterfall;
using ZalbeVik.Model.Helpers;
using PowerUser.ViewModels.Library.Charts;
using PowerUser.ViewModels.Library.Charts.Contextual;
using PuCommon.Model.Coloring;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Serialization;
using PuCommon.Model.Versions.Office.PU;
using SelveRel.Office;

namespace ZalbeVik.ViewModels.ExcelCharts.Waterfall
{
    /// <summary>
    /// Overrides the base hooks for border detection, data-source selection, refresh, styling and
    /// label text with waterfall-specific behaviour.
    /// </summary>
    public class TaskPaneWaterfallViewModel : TaskPaneChartsBase
    {
        #region Members

        /// <summary>
        /// Passed to the waterfall manager on every settings read or build.
        /// </summary>
        private readonly ICustomUiUpdater _customUiUpdater;
        private readonly INotificationManager _notificationManager;
        /// <summary>
        /// Does the chart-specific work: reads settings from shapes, looks up series and category
        /// infos, and creates charts.
        /// </summary>
        private readonly IWaterfallManagerExcel _waterfallManager;
        /// <summary>
        /// Gives the currently selected shape and shows the range picker.
        /// </summary>
        private readonly IWorksheetHelper _worksheetHelper;

        #endregion

        #region Constructor

        /// <summary>
        /// The color, color-provider and version services go to the base class; the other three
        /// services are resolved here and kept for the life of the view model.
        /// </summary>
        public TaskPaneWaterfallViewModel(IPuServiceProvider serviceProvider, ICustomUiUpdater customUiUpdater) : base(
            serviceProvider.GetService<IOfficeColorManager>(), serviceProvider.GetService<IOfficeColorProvider>(),
            serviceProvider.GetService<IVersionManager>())
        {
            _customUiUpdater = customUiUpdater;
            _waterfallManager = serviceProvider.GetService<IWaterfallManagerExcel>();
            _notificationManager = serviceProvider.GetService<INotificationManager>();
            _worksheetHelper = serviceProvider.GetService<IWorksheetHelper>();
        }

        #endregion

        #region Help

        public string WaterfallHelpLink => HelpLinksHelper.GetCompleteHelpLink("80001021633-waterfall-charts");

        #endregion

        #region Public

        /// <summary>
        /// The waterfall chart type returns false for all three of these chart-value options.
        /// </summary>
        public override bool IsChartWithTotalsChartValues => false;

        public override bool IsChartWithTotalsSeriesValues => false;

        public override bool IsChartWithPercentageValue => false;

        #endregion

        #region Base

        /// <summary>
        /// Delegated, so the base class works with the waterfall manager's name for the total
        /// shape.
        /// </summary>
        protected override string TotalChartShapeName => _waterfallManager.TotalChartShapeName;


        /// <summary>
        /// Which group items count as borders is decided by the waterfall manager.
        /// </summary>
        protected override bool IsBorderShape(string shapeName)
        {
            return _waterfallManager.IsBorderShape(shapeName);
        }


        /// <summary>
        /// Looks up the range the chart was last built from; with no stored range, no picker is
        /// shown.
        /// </summary>
        protected override void SelectDataSource()
        {
            var historicalRange = ChartManagerExcel.GetHistoricalRange(_shape, out var excelSheetname, VersionManager, _notificationManager);
            if (historicalRange == null)
            {
                return;
            }

            // The default address quotes the sheet name, so sheet "Q1 Data" with address $A$1:$C$5
            // gives 'Q1 Data'!$A$1:$C$5, which also holds for names with spaces.
            var rangeDataSource = _worksheetHelper.SelectRange(ChartManager.SelectDataSourcePrompt, _waterfallManager.RangeSelectionTitle, "'" + excelSheetname + "'!" + historicalRange.Address, false);

            using (ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                // A null selection makes DoRefresh return before any chart is built.
                DoRefresh(excelSheetname, rangeDataSource, true);
            }
        }


        /// <summary>
        /// Rebuilds from the stored source range. The lookup runs inside the freeze, and DoRefresh
        /// handles a null range.
        /// </summary>
        protected override void RefreshData()
        {
            using (ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                var rangeDataSource = ChartManagerExcel.GetHistoricalRange(_shape, out var excelSheetname, VersionManager, _notificationManager);
                DoRefresh(excelSheetname, rangeDataSource, true);
            }
        }

        /// <summary>
        /// Used by UpdateCategory. It behaves like RefreshData but passes the pane-refresh flag
        /// through, and it looks up the range before freezing the screen.
        /// </summary>
        private void DoRefresh(bool shouldRefreshPane)
        {
            var rangeDataSource = ChartManagerExcel.GetHistoricalRange(_shape, out var excelSheetname, VersionManager, _notificationManager);
            using (ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                DoRefresh(excelSheetname, rangeDataSource, shouldRefreshPane);
            }
        }

        /// <summary>
        /// Core rebuild. The manager creates a new chart from the range, and the old group is
        /// replaced only when creation reports success.
        /// </summary>
        private void DoRefresh(string dataSheetName, PuRange userRange, bool shouldRefreshPane)
        {
            // Noted before the build so the finally block can switch back to this sheet, even
            // after an early return or an exception.
            var excelSheetnameToRestore = ConstantsExcel.Instance.ActiveSheet.Name;
            try
            {
                if (userRange == null)
                {
                    return;
                }

                // Settings are read from the existing group before it is deleted, so the new chart
                // is built with them.
                var chartSettings = _waterfallManager.GetChartSettings(_shape, _customUiUpdater);
                chartSettings.ShouldRefreshPane = shouldRefreshPane;
                // The new chart goes on the worksheet that holds the current one. The name is null
                // when the parent is not a Worksheet.
                var destinationSheetName = (_shape.Parent as Worksheet)?.Name;
                if (_waterfallManager.CreateChart(chartSettings, dataSheetName, destinationSheetName, userRange))
                {
                    // The new chart is taken from the current selection, so CreateChart is
                    // expected to leave it selected. The old group is deleted only after the new
                    // shape is in hand.
                    var newShape = _worksheetHelper.GetFirstSelectedExcelShape();
                    _shape.Delete();
                    _shape = newShape;
                    // Reloads every pane property from the new group. Initialize reads the
                    // selection again and then takes the manager's shape.
                    Initialize();
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed, so the pane stays open and the old chart
                // stays in place if creation threw before the delete.
                LogHelper.Error(ex);
            }
            finally
            {
                ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(excelSheetnameToRestore).Activate();
            }
        }

        /// <summary>
        /// Skipped in the designer, where no workbook exists. Otherwise it copies all chart state
        /// from the selected group into pane properties.
        /// </summary>
        internal void Initialize()
        {
            if (IsInDesignMode)
            {
                return;
            }

            _shape = _worksheetHelper.GetFirstSelectedExcelShape();
            var chartsSettingsData = _waterfallManager.Initialize(_shape, _customUiUpdater);
            RangeAddress = chartsSettingsData.RangeAddress;
            // The manager may return a different shape than the selected one, for example the
            // owning group, and that shape becomes the working one.
            _shape = chartsSettingsData.Shape;
            ExcelChartTitle = chartsSettingsData.ExcelChartTitle;
            NewHexaColor = chartsSettingsData.NewHexaColor;
            NewHexaColor2 = chartsSettingsData.NewHexaColor2;
            Series = new ObservableCollection<PuExcelSeriesViewModel>(chartsSettingsData.Series);
            CurrentSeriesIndex = chartsSettingsData.CurrentSeriesIndex;
            // Loads the details of the stored current series into the pane.
            OnSeriesSelectionChange(chartsSettingsData.CurrentSeriesIndex);

            // Sets the backing field rather than IsTotal, so the setter's UpdateCategory does not
            // rewrite shapes and rebuild the chart during loading. The notification is then raised
            // by hand.
            _isTotal = chartsSettingsData.IsTotal;
            RaisePropertyChangedMvvmLight(nameof(IsTotal));

            Categories = new ObservableCollection<PuChartCategoryViewModel>(chartsSettingsData.Categories);
            CurrentCategoriesIndex = chartsSettingsData.CurrentCategoriesIndex;
            // Loads the details of the stored current category, including its total flag.
            OnCategoriesSelectionChange(chartsSettingsData.CurrentCategoriesIndex);

            ExcelChartIsBlackBordersChecked = chartsSettingsData.ExcelChartIsBlackBordersChecked;
            ExcelChartIsWhiteBordersChecked = chartsSettingsData.ExcelChartIsWhiteBordersChecked;
            ExcelChartIsNoneBordersChecked = chartsSettingsData.ExcelChartIsNoneBordersChecked;

            ExcelChartsNumberFormatsDecimalsValues = chartsSettingsData.ExcelChartsNumberFormatsDecimalsValues;
            ExcelChartsNumberFormatsDecimalsPercentage = chartsSettingsData.ExcelChartsNumberFormatsDecimalsPercentage;
            ExcelChartsNumberFormatsThousandsSeparatorIsChecked = chartsSettingsData.ExcelChartsNumberFormatsThousandsSeparatorIsChecked;

            ExcelChartsTotalsSeriesValuesNumberIsChecked = chartsSettingsData.ExcelChartsTotalsSeriesValuesNumberIsChecked;
            ExcelChartsTotalsSeriesPercentageIsChecked = chartsSettingsData.ExcelChartsTotalsSeriesPercentageIsChecked;

            ExcelChartsTotalsCategoryValuesNumberIsChecked = chartsSettingsData.ExcelChartsTotalsCategoryValuesNumberIsChecked;
            ExcelChartsTotalsCategoryPercentageIsChecked = chartsSettingsData.ExcelChartsTotalsCategoryPercentageIsChecked;

            ExcelChartsTotalsLabelsValuesNumberIsChecked = chartsSettingsData.ExcelChartsTotalsLabelsValuesNumberIsChecked;
            ExcelChartsTotalsLabelsPercentageIsChecked = chartsSettingsData.ExcelChartsTotalsLabelsPercentageIsChecked;
        }


        /// <summary>
        /// Settings are read from the shapes again on every selection rather than cached, so the
        /// infos match the chart as it now stands.
        /// </summary>
        public override void OnSeriesSelectionChange(int selectedIndex)
        {
            var chartSettings = _waterfallManager.Initialize(_shape, _customUiUpdater);
            var excelSeriesInfos = _waterfallManager.GetSeriesInfos(chartSettings, selectedIndex);
            OnSeriesSelectionChange(selectedIndex, excelSeriesInfos);
        }


        /// <summary>
        /// Applies fill, label color and font style to the group items that belong to the current
        /// series. Each hex color is parsed once, before the loop.
        /// </summary>
        protected override void Update(string fillHexaColor, string labelHexaColor, bool isBold, bool isItalic, float labelSize)
        {
            var newFillColor = PuColor.CreateFromHtmlColor(fillHexaColor);
            var newLabelColor = PuColor.CreateFromHtmlColor(labelHexaColor);

            foreach (var shape in _shape.GroupItemsOfficeShape)
            {
                // Every branch deserializes the alternative text to find which series a group item
                // belongs to. Names not listed below are skipped.
                var alternativeText = shape.AlternativeText;
                switch (shape.Name)
                {
                    // Data and data-label items hold a PuSeries, and its Series1 names the owning
                    // series.
                    case "POWER_USER_WATER_FALL_CHART_DATA_LABEL_SHAPE":
                        var excelSeriesVmLabelShape = new PuExcelSeriesViewModel
                        {
                            ExcelChartSeries = alternativeText.Deserialize<PuSeries>().Series1
                        };
                        UpdateData(excelSeriesVmLabelShape, shape, newFillColor, newLabelColor, isBold, isItalic, labelSize);
                        break;
                    case "POWER_USER_WATER_FALL_CHART_DATA_SHAPE":
                        var excelSeriesVmDataShape = new PuExcelSeriesViewModel
                        {
                            ExcelChartSeries = alternativeText.Deserialize<PuSeries>().Series1
                        };
                        UpdateData(excelSeriesVmDataShape, shape, newFillColor, newLabelColor, isBold, isItalic, labelSize);
                        break;
                    // Series color items hold a PuExcelChartSeries directly and take only the fill
                    // color, with no font change.
                    case "POWER_USER_WATER_FALL_CHART_SERIE_COLOR_SHAPE":
                        var excelSeriesVmColorShape = new PuExcelSeriesViewModel
                        {
                            ExcelChartSeries = alternativeText.Deserialize<PuExcelChartSeries>()
                        };
                        if (excelSeriesVmColorShape.ExcelChartSeries.Id == CurrentExcelSeriesVm.ExcelChartSeries.Id)
                        {
                            shape.FillForeColor = newFillColor;
                        }
                        break;
                }
            }

            // Notifies the bound font controls so they show the values just applied.
            RaisePropertyChangedMvvmLight(nameof(IsBold));
            RaisePropertyChangedMvvmLight(nameof(IsItalic));
            RaisePropertyChangedMvvmLight(nameof(LabelSize));
        }

        /// <summary>
        /// Changes nothing unless the item's series Id equals the current series Id.
        /// </summary>
        private void UpdateData(PuExcelSeriesViewModel excelSeriesVmDataLabelShape, IOfficeShape shape, PuColor newFillColor, PuColor newLabelColor, bool isBold,
            bool isItalic, float labelSize)
        {
            if (excelSeriesVmDataLabelShape.ExcelChartSeries.Id == CurrentExcelSeriesVm.ExcelChartSeries.Id)
            {
                shape.FillForeColor = newFillColor;
                shape.FontFillForeColor = newLabelColor;
                shape.FontItalic = isItalic ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                shape.FontBold = isBold ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                // A size below 1, such as 0 from an empty field, leaves the font size as it is.
                if (labelSize >= 1.0f)
                {
                    shape.FontSize = labelSize;
                }
            }
        }

        #endregion

        private int _currentCategoriesIndex;

        public int CurrentCategoriesIndex
        {
            get => _currentCategoriesIndex;
            set => SetProperty(ref _currentCategoriesIndex, value);
        }

        /// <summary>
        /// Indexes Categories with the stored index, and gives null while no collection is loaded.
        /// </summary>
        public PuChartCategoryViewModel CurrentCategoryVm => Categories?[_currentCategoriesIndex];

        private ObservableCollection<PuChartCategoryViewModel> _categories;

        public ObservableCollection<PuChartCategoryViewModel> Categories
        {
            get => _categories;
            set => SetProperty(ref _categories, value);
        }

        private bool _isTotal;

        /// <summary>
        /// Setting the flag writes it into the matching category shape and rebuilds the chart.
        /// Errors are logged and not passed to the binding.
        /// </summary>
        public bool IsTotal
        {
            get => _isTotal;
            set
            {
                try
                {
                    SetProperty(ref _isTotal, value);
                    UpdateCategory(IsTotal);
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                }
            }
        }

        /// <summary>
        /// Stores the total flag in the alternative text of the current category's shape, then
        /// rebuilds so the chart redraws from that stored state.
        /// </summary>
        private void UpdateCategory(bool isTotal)
        {
            foreach (var shape in _shape.GroupItemsOfficeShape)
            {
                var alternativeText = shape.AlternativeText;
                if (shape.Name == "POWER_USER_WATER_FALL_CHART_CATEGORY_SHAPE")
                {
                    var categoryVm = new PuChartCategoryViewModel
                    {
                        Category = alternativeText.Deserialize<PuCategory>()
                    };
                    // With no current category, the method returns before the notification and the
                    // rebuild, so nothing changes.
                    if (CurrentCategoryVm == null)
                    {
                        return;
                    }
                    if (categoryVm.Category.Id == CurrentCategoryVm.Category.Id)
                    {
                        categoryVm.Category.IsTotal = isTotal;
                        shape.AlternativeText = categoryVm.Category.Serialize();
                    }
                }
            }

            RaisePropertyChangedMvvmLight(nameof(IsTotal));
            DoRefresh(true);
        }


        /// <summary>
        /// When the manager finds no info for the index, the current index and total flag are left
        /// as they were.
        /// </summary>
        internal void OnCategoriesSelectionChange(int selectedIndex)
        {
            var chartSettings = _waterfallManager.Initialize(_shape, _customUiUpdater);
            var excelCategoryInfos = _waterfallManager.GetCategoryInfos(chartSettings, selectedIndex);
            if (excelCategoryInfos == null)
            {
                return;
            }

            CurrentCategoriesIndex = selectedIndex;
            RaisePropertyChangedMvvmLight(nameof(Categories));
            RaisePropertyChangedMvvmLight(nameof(CurrentCategoryVm));

            // Backing field again, so selecting a category only shows its flag and does not
            // trigger a rebuild.
            _isTotal = excelCategoryInfos.IsTotal;
            RaisePropertyChangedMvvmLight(nameof(IsTotal));
        }

        /// <summary>
        /// Connecting lines start as visible.
        /// </summary>
        private bool _connectorsIsChecked = true;

        public bool ConnectorsIsChecked
        {
            get => _connectorsIsChecked;
            set
            {
                try
                {
                    SetProperty(ref _connectorsIsChecked, value);
                    UpdateConnectors(true);
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                }
            }
        }

        /// <summary>
        /// Every group item first passes through the base TryUpdateShapes with the totals flag, and
        /// then has its text updated by name. Here continue moves to the next item in the loop.
        /// </summary>
        protected override void UpdateShapes(bool updateSeries, bool updateMarkets, bool updateTotals, bool updateLabels)
        {
            foreach (var shape in _shape.GroupItemsOfficeShape)
            {
                TryUpdateShapes(shape, updateTotals);

                switch (shape.Name)
                {
                    case "POWER_USER_WATER_FALL_CHART_SERIE_SHAPE":
                        if (!updateSeries)
                        {
                            continue;
                        }
                        // The series name is taken from the shape through ChartManager rather than
                        // from the serialized data, so the label text uses the current name.
                        var excelSeriesVm = shape.AlternativeText.Deserialize<PuExcelChartSeries>();
                        excelSeriesVm.Name = ChartManager.GetSeriesName(shape);

                        shape.Text = ChartManager.GetSeriesShapeText(excelSeriesVm, ExcelChartsTotalsSeriesValuesNumberIsChecked,
                            ExcelChartsNumberFormatsDecimalsValues, ExcelChartsTotalsSeriesPercentageIsChecked,
                            ExcelChartsNumberFormatsDecimalsPercentage, ExcelChartsNumberFormatsThousandsSeparatorIsChecked);
                        break;

                    case "POWER_USER_WATER_FALL_CHART_CATEGORY_LABEL_SHAPE":
                        if (!updateMarkets)
                        {
                            continue;
                        }
                        // Shown first so the text can be set. It is hidden again below when there
                        // is nothing to display.
                        shape.Visible = MsoTriState.msoTrue;
                        var excelSeriesDataVm = shape.AlternativeText.Deserialize<PuExcelChartSeries>();
                        shape.Text = ChartManager.GetMarketShapeText(excelSeriesDataVm, false,
                            true, ExcelChartsNumberFormatsDecimalsValues,
                            ExcelChartsTotalsCategoryPercentageIsChecked, ExcelChartsNumberFormatsDecimalsPercentage,
                            ExcelChartsNumberFormatsThousandsSeparatorIsChecked);
                        // The label is cleared and hidden when the text is blank or category
                        // values are unchecked, so turning on the percentage alone does not show
                        // it.
                        if (string.IsNullOrWhiteSpace(shape.Text) || !ExcelChartsTotalsCategoryValuesNumberIsChecked)
                        {
                            shape.Text = "";
                            shape.Visible = MsoTriState.msoFalse;
                            continue;
                        }
                        shape.AutoSize = MsoAutoSize.msoAutoSizeTextToFitShape;
                        break;

                    case "POWER_USER_WATER_FALL_CHART_DATA_LABEL_SHAPE":
                        if (!updateLabels)
                        {
                            continue;
                        }
                        // Labels whose PuSeries carries no data series are left unchanged.
                        var seriesVm = shape.AlternativeText.Deserialize<PuSeries>();
                        var dataExcelSeriesVm = seriesVm.DataExcelChartSeries;
                        if (dataExcelSeriesVm != null)
                        {
                            var weightValue = dataExcelSeriesVm.Value;
                            var weightPercentage = dataExcelSeriesVm.Percentage;
                            if (ExcelChartsTotalsLabelsValuesNumberIsChecked)
                            {
                                shape.Text = ChartManager.GetWeightValue(weightValue, ExcelChartsNumberFormatsThousandsSeparatorIsChecked, ExcelChartsNumberFormatsDecimalsValues);
                            }

                            // The final text comes from the value and percentage together with the
                            // value, percentage, decimals and separator options.
                            shape.Text = ChartManager.GetDataShapeText(weightValue, ExcelChartsTotalsLabelsValuesNumberIsChecked,
                                ExcelChartsNumberFormatsThousandsSeparatorIsChecked, ExcelChartsNumberFormatsDecimalsValues, weightPercentage,
                                ExcelChartsTotalsLabelsPercentageIsChecked,
                                ExcelChartsNumberFormatsDecimalsPercentage);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Sets the visibility of the connecting-line shapes from the connectors option. With a
        /// false argument, nothing is changed.
        /// </summary>
        private void UpdateConnectors(bool updateConnectors)
        {
            foreach (var shape in _shape.GroupItemsOfficeShape)
            {
                if (shape.Name == "POWER_USER_WATER_FALL_CHART_CONNECTING_LINES" && updateConnectors)
                {
                    shape.Visible = _connectorsIsChecked ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                }
            }
        }
    }
}
