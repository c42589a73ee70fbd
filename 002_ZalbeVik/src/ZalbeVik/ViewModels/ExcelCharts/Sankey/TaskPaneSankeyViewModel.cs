/*
 * Backs the task pane for a Sankey chart that is drawn as a group of Excel shapes, and reads and
 * writes that chart's state through ISankeyManagerExcel. Initialize takes the selected shape
 * group, asks the manager for its settings and copies them into the base pane properties. Changing
 * the selected series makes the manager read those settings from the shape again. Refreshing data
 * rebuilds the chart with CreateChart, either from the stored range or from one the user picks,
 * then swaps _shape for the new group and deletes the old one. Formatting changes walk the group's
 * items by shape name and rewrite label text or colours from series data deserialized out of each
 * item's AlternativeText.
 */
using System;
using System.Collections.ObjectModel;
using PowerUser.Model.Actions;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.Excel;
using PowerUser.Model.ExcelCharts;
using PowerUser.Model.Office;
using PowerUser.Model.Serialization.Charts;
using PowerUser.Model.Services;
using PowerUser.ViewModels.Library.Charts.Contextual;
using ZalbeVik.Model.COM;
using ZalbeVik.Model.ExcelCharts;
using ZalbeVik.Model.ExcelCharts.Sankey;
using ZalbeVik.Model.Helpers;

using ColorsManager = SelveRel.Office.IOfficeColorManager;
using Worksheet = Microsoft.Office.Interop.Excel.Worksheet;
using PuCommon.Model.Coloring;
using PuCommon.Model.Notifications;
using PuCommon.Model.Logging;
using PuCommon.Model.Serialization;
using PuCommon.Model.Versions.Office.PU;

namespace ZalbeVik.ViewModels.ExcelCharts.Sankey
{
    /// <summary>
    /// _shape, inherited from the base, is the state all members share: every method assumes it
    /// points at the group of the chart being edited.
    /// </summary>
    public class TaskPaneSankeyViewModel : TaskPaneChartsBase
    {
        /// <summary>
        /// Resolved once in the constructor; _customUiUpdater is passed to both manager calls that
        /// read chart settings.
        /// </summary>
        private readonly ICustomUiUpdater _customUiUpdater;
        private readonly INotificationManager _notificationManager;
        private readonly ISankeyManagerExcel _sankeyManager;
        private readonly IWorksheetHelper _worksheetHelper;

        /// <summary>
        /// The colour and version services go to the base class and the Sankey services stay here;
        /// the UI updater is passed in directly rather than taken from the provider.
        /// </summary>
        public TaskPaneSankeyViewModel(IPuServiceProvider serviceProvider, ICustomUiUpdater customUiUpdater)
            : base(serviceProvider.GetService<ColorsManager>(), serviceProvider.GetService<IOfficeColorProvider>(), serviceProvider.GetService<IVersionManager>())
        {
            _customUiUpdater = customUiUpdater;
            _sankeyManager = serviceProvider.GetService<ISankeyManagerExcel>();
            _notificationManager = serviceProvider.GetService<INotificationManager>();
            _worksheetHelper = serviceProvider.GetService<IWorksheetHelper>();
        }

        public string SankeyHelpLink => HelpLinksHelper.GetCompleteHelpLink("80001021629-sankey-charts");
        /// <summary>
        /// A fully transparent colour, built again on every read.
        /// </summary>
        public PuColor UpdateColor => PuColor.CreateFromGdi(System.Drawing.Color.Transparent);
        /// <summary>
        /// These two members let the base class find the total and border shapes by the names the
        /// Sankey manager uses.
        /// </summary>
        protected override string TotalChartShapeName => _sankeyManager.TotalChartShapeName;
        protected override bool IsBorderShape(string shapeName) => _sankeyManager.IsBorderShape(shapeName);

        /// <summary>
        /// The freeze covers the whole pick-and-rebuild, the range prompt included, and the using
        /// block lifts it on any exit.
        /// </summary>
        protected override void SelectDataSource()
        {
            using (ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                SelectDataSourceImplementation();
            }
        }

        private void SelectDataSourceImplementation()
        {
            // Captured first so the finally block can return to this sheet, whichever sheet the
            // prompt or the rebuild leaves active.
            var oldShapeNameActiveWorksheetName = ConstantsExcel.Instance.ActiveSheet.Name;
            try
            {
                //Get original range
                var range = ChartManagerExcel.GetHistoricalRange(
                    _shape,
                    out var dataSheetName,
                    VersionManager,
                    _notificationManager);

                //Get new range
                var userRange = _worksheetHelper.SelectRange(
                    ChartManager.SelectDataSourcePrompt,
                    _sankeyManager.RangeSelectionTitle,
                    $"'{dataSheetName}'!{range.Address}"); //This gives the possibility to copy charts and reuse their relative position!
                // A null result means the prompt was cancelled, so nothing is rebuilt, but the
                // finally block still reactivates the old sheet.
                if (userRange == null)
                    return;

                RefreshData(userRange, dataSheetName);
            }
            catch (Exception ex)
            {
                // The exception is handed to the Error extension and not rethrown, so a failed
                // rebuild leaves the pane open and usable.
                ex.Error();
            }
            finally
            {
                ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(oldShapeNameActiveWorksheetName).Activate();
            }
        }

        /// <summary>
        /// Rebuilds from the stored range with no prompt, using the same freeze, sheet restore and
        /// error handling as the selection path.
        /// </summary>
        protected override void RefreshData()
        {
            using (ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                var oldShapeNameActiveWorksheetName = ConstantsExcel.Instance.ActiveSheet.Name;
                try
                {
                    //Get original range
                    var range = ChartManagerExcel.GetHistoricalRange(
                        _shape,
                        out var dataSheetName,
                        VersionManager,
                        _notificationManager);
                    RefreshData(range, dataSheetName);
                }
                catch (Exception ex)
                {
                    ex.Error();
                }
                finally
                {
                    ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(oldShapeNameActiveWorksheetName).Activate();
                }
            }
        }

        /// <summary>
        /// Shared rebuild step. When CreateChart returns false, the old group and _shape stay as
        /// they are.
        /// </summary>
        private void RefreshData(PuRange userRange, string dataSheetName)
        {
            var options = _sankeyManager.GetChartSettings(_shape, _customUiUpdater);
            // The sheet that hosts the chart shape, which can differ from dataSheetName, the sheet
            // the data comes from; it is null if the parent is not a Worksheet.
            var dataWorksheetName = (_shape.Parent as Worksheet)?.Name;
            if (_sankeyManager.CreateChart(options, dataSheetName, dataWorksheetName, userRange))
            {
                // The new group is read from the selection before the old one is deleted, which
                // relies on CreateChart leaving the new chart selected; Initialize then reloads
                // every pane property from it.
                var newShape = _worksheetHelper.GetFirstSelectedExcelShape();
                _shape.Delete();
                _shape = newShape;
                Initialize();
            }
        }

        internal void Initialize()
        {
            // In the designer there is no Excel selection to read, so nothing is loaded.
            if (IsInDesignMode)
                return;

            // _shape is set from the selection only so the manager can read it, then replaced by
            // the shape the manager returns.
            _shape = _worksheetHelper.GetFirstSelectedExcelShape();
            var settings = _sankeyManager.Initialize(_shape, _customUiUpdater);
            RangeAddress = settings.RangeAddress;
            _shape = settings.Shape;
            _excelChartTitle = settings.ExcelChartTitle;

            CurrentSeriesIndex = settings.CurrentSeriesIndex;
            NewHexaColor = settings.NewHexaColor;
            NewHexaColor2 = settings.NewHexaColor2;
            // The series list is replaced as a whole rather than edited in place, so bindings
            // receive one new collection.
            Series = new ObservableCollection<PuExcelSeriesViewModel>(settings.Series);
            // Loads the colour and font settings of the series that was current when the chart was
            // saved.
            OnSeriesSelectionChange(settings.CurrentSeriesIndex);

            // The remaining assignments copy border, decimal, thousands-separator and totals
            // flags; the _excelCharts fields these set are what UpdateShapes later reads.
            ExcelChartIsBlackBordersChecked = settings.ExcelChartIsBlackBordersChecked;
            ExcelChartIsWhiteBordersChecked = settings.ExcelChartIsWhiteBordersChecked;
            ExcelChartIsNoneBordersChecked = settings.ExcelChartIsNoneBordersChecked;
            ExcelChartsNumberFormatsDecimalsValues = settings.ExcelChartsNumberFormatsDecimalsValues;
            ExcelChartsNumberFormatsDecimalsPercentage = settings.ExcelChartsNumberFormatsDecimalsPercentage;
            ExcelChartsNumberFormatsThousandsSeparatorIsChecked = settings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked;
            ExcelChartsTotalsSeriesValuesNumberIsChecked = settings.ExcelChartsTotalsSeriesValuesNumberIsChecked;
            ExcelChartsTotalsSeriesPercentageIsChecked = settings.ExcelChartsTotalsSeriesPercentageIsChecked;
            ExcelChartsTotalsCategoryValuesNumberIsChecked = settings.ExcelChartsTotalsCategoryValuesNumberIsChecked;
            ExcelChartsTotalsCategoryPercentageIsChecked = settings.ExcelChartsTotalsCategoryPercentageIsChecked;
            ExcelChartsTotalsChartValuesNumberIsChecked = settings.ExcelChartsTotalsChartValuesNumberIsChecked;
            ExcelChartsTotalsLabelsValuesNumberIsChecked = settings.ExcelChartsTotalsLabelsValuesNumberIsChecked;
            ExcelChartsTotalsLabelsPercentageIsChecked = settings.ExcelChartsTotalsLabelsPercentageIsChecked;
        }

        /// <summary>
        /// Each flag enables one group of shapes: series labels, category (market) labels, totals
        /// and sub-shape data labels.
        /// </summary>
        protected override void UpdateShapes(bool updateSeries, bool updateMarkets, bool updateTotals, bool updateLabels)
        {
            foreach (var officeShape in _shape.GroupItemsOfficeShape)
            {
                // Immutable shapes are skipped before any update, the totals pass included.
                if (SankeyManagerExcel.IsImmutableShape(officeShape))
                    continue;

                // Runs for every mutable shape before the name switch, whatever updateSeries,
                // updateMarkets and updateLabels are; only updateTotals is passed on.
                TryUpdateShapes(officeShape, updateTotals);
                switch (officeShape.Name)
                {
                    case "POWER_USER_SANKEY_CHART_SERIE_SHAPE":
                        if (!updateSeries)
                            continue;
                        // The series values come from AlternativeText, but the name is taken from
                        // the shape itself, so a label edited on the sheet is kept in the new
                        // text.
                        var series = officeShape.AlternativeText.Deserialize<PuExcelChartSeries>();
                        series.Name = ChartManager.GetMarketName(officeShape);
                        officeShape.Text = ChartManager.GetMarketShapeText(
                            series,
                            true,
                            _excelChartsTotalsSeriesValuesNumberIsChecked,
                            _excelChartsNumberFormatsDecimalsValues,
                            _excelChartsTotalsSeriesPercentageIsChecked,
                            _excelChartsNumberFormatsDecimalsPercentage,
                            _excelChartsNumberFormatsThousandsSeparatorIsChecked);
                        continue;
                    // Same as the series branch, but driven by the category totals flags.
                    case "POWER_USER_SANKEY_CHART_CATEGORY_SHAPE":
                        if (!updateMarkets)
                            continue;
                        var category = officeShape.AlternativeText.Deserialize<PuExcelChartSeries>();
                        category.Name = ChartManager.GetMarketName(officeShape);
                        officeShape.Text = ChartManager.GetMarketShapeText(
                            category,
                            true,
                            _excelChartsTotalsCategoryValuesNumberIsChecked,
                            _excelChartsNumberFormatsDecimalsValues,
                            _excelChartsTotalsCategoryPercentageIsChecked,
                            _excelChartsNumberFormatsDecimalsPercentage,
                            _excelChartsNumberFormatsThousandsSeparatorIsChecked);
                        continue;
                    // Sub-series and sub-category shapes share one label format built from the
                    // stored value and percentage.
                    case "POWER_USER_SANKEY_CHART_SUB_SERIE_SHAPE":
                    case "POWER_USER_SANKEY_CHART_SUB_CATEGORY_SHAPE":
                        if (updateLabels)
                        {
                            var serie = officeShape.AlternativeText.Deserialize<PuExcelChartSeries>();
                            var value = serie.Value;
                            var percentage = serie.Percentage;
                            if (_excelChartsTotalsLabelsValuesNumberIsChecked)
                            {
                                officeShape.Text = ChartManager.GetWeightValue(
                                    value,
                                    _excelChartsNumberFormatsThousandsSeparatorIsChecked,
                                    _excelChartsNumberFormatsDecimalsValues);
                            }
                            officeShape.Text = ChartManager.GetDataShapeText(
                                value,
                                _excelChartsTotalsLabelsValuesNumberIsChecked,
                                _excelChartsNumberFormatsThousandsSeparatorIsChecked,
                                _excelChartsNumberFormatsDecimalsValues,
                                percentage,
                                _excelChartsTotalsLabelsPercentageIsChecked,
                                _excelChartsNumberFormatsDecimalsPercentage);
                        }
                        continue;
                }
            }
        }

        /// <summary>
        /// Asks the manager to read the whole chart from the shape again on each selection and then
        /// pick out the settings for the chosen index.
        /// </summary>
        public override void OnSeriesSelectionChange(int selectedIndex)
        {
            var settings = _sankeyManager.Initialize(_shape, _customUiUpdater);
            var seriesSettings = _sankeyManager.GetSeriesInfos(settings, selectedIndex);
            OnSeriesSelectionChange(selectedIndex, seriesSettings);
        }

        /// <summary>
        /// Applies the pane's fill, label colour and font settings only to the shapes whose stored
        /// series Id matches the current series.
        /// </summary>
        protected override void Update(string fillHexaColor, string labelHexaColor, bool isBold, bool isItalic, float labelSize)
        {
            // Both hex colours are parsed once, before the loop.
            var fillColor = PuColor.CreateFromHtmlColor(fillHexaColor);
            var labelColor = PuColor.CreateFromHtmlColor(labelHexaColor);

            foreach (var officeShape in _shape.GroupItemsOfficeShape)
            {
                if (SankeyManagerExcel.IsImmutableShape(officeShape))
                    continue;

                var alternativeText = officeShape.AlternativeText;
                switch (officeShape.Name)
                {
                    case "POWER_USER_SANKEY_CHART_SERIE_SHAPE":
                    case "POWER_USER_SANKEY_CHART_SUB_SERIE_SHAPE":
                    case "POWER_USER_SANKEY_CHART_SUB_CATEGORY_SHAPE":
                        // Series, sub-series and sub-category shapes receive fill and font
                        // changes.
                        var sankeySerie = new PuExcelSeriesViewModel
                        {
                            ExcelChartSeries = alternativeText.Deserialize<PuExcelChartSeries>()
                        };
                        // Shapes of other series are left untouched. The match is on Id, not on
                        // name or position.
                        if (sankeySerie.ExcelChartSeries.Id != CurrentExcelSeriesVm.ExcelChartSeries.Id)
                            continue;
                        officeShape.FillForeColor = fillColor;
                        officeShape.FontFillForeColor = labelColor;
                        officeShape.FontItalic = isItalic
                            ? Microsoft.Office.Core.MsoTriState.msoTrue
                            : Microsoft.Office.Core.MsoTriState.msoFalse;
                        officeShape.FontBold = isBold
                            ? Microsoft.Office.Core.MsoTriState.msoTrue
                            : Microsoft.Office.Core.MsoTriState.msoFalse;
                        // A size under 1 leaves the font size as it is: e.g. 0 keeps the current
                        // size, while 11 sets 11.
                        if (labelSize < 1.0f)
                            continue;
                        officeShape.FontSize = labelSize;
                        continue;
                    // Connectors receive only the fill colour, and it is applied as their line
                    // colour.
                    case "POWER_USER_SANKEY_CHART_CONNECTOR_SHAPE":
                        var connectorSerie = new PuExcelSeriesViewModel
                        {
                            ExcelChartSeries = alternativeText.Deserialize<PuExcelChartSeries>()
                        };
                        if (connectorSerie.ExcelChartSeries.Id != CurrentExcelSeriesVm.ExcelChartSeries.Id)
                            continue;
                        officeShape.LineForeColor = fillColor;
                        continue;
                    default:
                        continue;
                }
            }
            // Raised after the loop so the pane reads these three properties again once the shapes
            // have changed.
            RaisePropertyChangedMvvmLight(nameof(IsBold));
            RaisePropertyChangedMvvmLight(nameof(IsItalic));
            RaisePropertyChangedMvvmLight(nameof(LabelSize));
        }
    }
}
