/*
 * Backs the task pane for a tornado chart that is drawn as a group of Excel shapes, with chart
 * work handed to ITornadoManagerExcel. Initialize takes the selected group, asks the manager for
 * its settings and fills the base pane properties from them; changing the series makes the manager
 * read the chart again. SelectDataSource and RefreshData both go through DoRefresh. DoRefresh
 * rebuilds the chart with CreateChart, takes the new selection as _shape, deletes the old group
 * and calls Initialize again. Formatting methods walk the group's items by shape name and rewrite
 * text, colours or fonts from series data deserialized out of each item's AlternativeText.
 */
using System;
using System.Collections.ObjectModel;
using PowerUser.Model.Actions;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.ExcelCharts;
using PowerUser.Model.Office;
using PowerUser.Model.Serialization.Charts;
using PowerUser.Model.Services;
using PowerUser.ViewModels.Library.Charts.Contextual;
using ZalbeVik.Model.COM;
using ZalbeVik.Model.ExcelCharts;
using ZalbeVik.Model.ExcelCharts.Tornado;
using ZalbeVik.Model.Helpers;
using ColorsManager = SelveRel.Office.IOfficeColorManager;
using Worksheet = Microsoft.Office.Interop.Excel.Worksheet;
using PuCommon.Model.Coloring;
using PuCommon.Model.Notifications;
using PuCommon.Model.Logging;
using PowerUser.Model.Excel;
using PuCommon.Model.Serialization;
using PuCommon.Model.Versions.Office.PU;

namespace ZalbeVik.ViewModels.ExcelCharts.Tornado
{
    /// <summary>
    /// Every member works on the inherited _shape, which must refer to the tornado chart group
    /// currently being edited.
    /// </summary>
    public class TaskPaneTornadoViewModel : TaskPaneChartsBase
    {
        /// <summary>
        /// Resolved once in the constructor; _customUiUpdater is passed to the manager whenever it
        /// reads chart settings.
        /// </summary>
        private readonly ITornadoManagerExcel _tornadoManager;
        private readonly ICustomUiUpdater _customUiUpdater;
        private readonly IWorksheetHelper _worksheetHelper;
        private readonly INotificationManager _notificationManager;

        /// <summary>
        /// The colour and version services go to the base class and the tornado services stay here;
        /// the UI updater is passed in directly.
        /// </summary>
        public TaskPaneTornadoViewModel(IPuServiceProvider serviceProvider, ICustomUiUpdater customUiUpdater)
            : base(serviceProvider.GetService<ColorsManager>(), serviceProvider.GetService<IOfficeColorProvider>(), serviceProvider.GetService<IVersionManager>())
        {
            _customUiUpdater = customUiUpdater;
            _tornadoManager = serviceProvider.GetService<ITornadoManagerExcel>();
            _notificationManager = serviceProvider.GetService<INotificationManager>();
            _worksheetHelper = serviceProvider.GetService<IWorksheetHelper>();
        }

        public string TornadoHelpLink => HelpLinksHelper.GetCompleteHelpLink("80001021631-tornado-charts");
        /// <summary>
        /// These two members let the base class find the total and border shapes by the names the
        /// tornado manager uses.
        /// </summary>
        protected override string TotalChartShapeName => _tornadoManager.TotalChartShapeName;
        protected override bool IsBorderShape(string shapeName) => _tornadoManager.IsBorderShape(shapeName);

        /// <summary>
        /// Unlike RefreshData, the range prompt runs before the screen freeze, so the user sees the
        /// sheet while picking.
        /// </summary>
        protected override void SelectDataSource()
        {
            //Get original range
            var originalRange = ChartManagerExcel.GetHistoricalRange(
                _shape,
                out var originalDataSheetName,
                VersionManager,
                _notificationManager);
            // With no stored range there is nothing to start the prompt from, so the pane is left
            // unchanged.
            if (originalRange == null)
                return;

            //Get new range
            var newRange = _worksheetHelper.SelectRange(
                ChartManager.SelectDataSourcePrompt,
                _tornadoManager.RangeSelectionTitle,
                $"'{originalDataSheetName}'!{originalRange.Address}"); //This gives the possibility to copy charts and reuse their relative position!
            using (ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                // A cancelled prompt returns null, and DoRefresh then returns early without
                // rebuilding.
                DoRefresh(originalDataSheetName, newRange, true);
            }
        }

        /// <summary>
        /// Rebuilds from the stored range with no prompt; a null range is handled inside DoRefresh.
        /// </summary>
        protected override void RefreshData()
        {
            using (ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                var range = ChartManagerExcel.GetHistoricalRange(
                    _shape,
                    out var dataSheetName,
                    VersionManager,
                    _notificationManager);
                DoRefresh(dataSheetName, range);
            }
        }

        /// <summary>
        /// Both callers leave shouldRefreshPane true, one explicitly and one by the default. Any
        /// exception is passed to the Error extension and not rethrown.
        /// </summary>
        private void DoRefresh(string dataSheetName, PuRange userRange, bool shouldRefreshPane = true)
        {
            // Saved so the finally block can reactivate this sheet, even after an early return for
            // a null range.
            var oldShapeNameActiveWorksheetName = ConstantsExcel.Instance.ActiveSheet.Name;
            try
            {
                if (userRange == null)
                    return;
                var options = _tornadoManager.GetChartSettings(_shape, _customUiUpdater);
                // Copied into the options before CreateChart so the manager receives the flag with
                // the rest of the settings.
                options.ShouldRefreshPane = shouldRefreshPane;
                // The name of the sheet hosting the chart shape, or null if its parent is not a
                // Worksheet; dataSheetName is the sheet the data comes from.
                var dataWorksheetName = (_shape.Parent as Worksheet)?.Name;
                if (_tornadoManager.CreateChart(options, dataSheetName, dataWorksheetName, userRange))
                {
                    // Read before the old group is deleted, relying on CreateChart leaving the new
                    // chart selected; Initialize then reloads all pane state from it.
                    var newShape = _worksheetHelper.GetFirstSelectedExcelShape();
                    _shape.Delete();
                    _shape = newShape;
                    Initialize();
                }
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

        internal void Initialize()
        {
            // There is no Excel selection in the designer, so nothing is loaded.
            if (IsInDesignMode)
                return;
            // Replaced by settings.Shape a few lines down; this shape is only what the manager
            // reads from.
            _shape = _worksheetHelper.GetFirstSelectedExcelShape();
            var settings = _tornadoManager.Initialize(_shape, _customUiUpdater);
            RangeAddress = settings.RangeAddress;
            _shape = settings.Shape;
            _excelChartTitle = settings.ExcelChartTitle;

            NewHexaColor = settings.NewHexaColor;
            NewHexaColor2 = settings.NewHexaColor2;
            CurrentSeriesIndex = settings.CurrentSeriesIndex;
            // A new collection replaces the old one, followed by loading the settings of the saved
            // current series.
            Series = new ObservableCollection<PuExcelSeriesViewModel>(settings.Series);
            OnSeriesSelectionChange(settings.CurrentSeriesIndex);

            // These flags set the _excelCharts fields that UpdateShapes reads when it formats
            // labels.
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
        /// Each flag enables one kind of shape: series labels, category labels, totals and data
        /// labels.
        /// </summary>
        protected override void UpdateShapes(bool updateSeries, bool updateMarkets, bool updateTotals, bool updateLabels)
        {
            // One try block covers the whole loop, so an exception on one shape is logged and the
            // shapes after it are not updated.
            try
            {
                foreach (var officeShape in _shape.GroupItemsOfficeShape)
                {
                    // Totals are handled for every shape in the group before the name switch, with
                    // only updateTotals passed on.
                    TryUpdateShapes(officeShape, updateTotals);
                    switch (officeShape.Name)
                    {
                        case "POWER_USER_TORNADO_CHART_SERIE_SHAPE":
                            if (!updateSeries)
                                break;
                            // The values come from AlternativeText, but the name is read from the
                            // shape, so text edited on the sheet is kept.
                            var series = officeShape.AlternativeText.Deserialize<PuExcelChartSeries>();
                            series.Name = ChartManager.GetSeriesName(officeShape);
                            officeShape.Text = ChartManager.GetSeriesShapeText(
                                series,
                                _excelChartsTotalsSeriesValuesNumberIsChecked,
                                _excelChartsNumberFormatsDecimalsValues,
                                _excelChartsTotalsSeriesPercentageIsChecked,
                                _excelChartsNumberFormatsDecimalsPercentage,
                                _excelChartsNumberFormatsThousandsSeparatorIsChecked);
                            break;
                        case "POWER_USER_TORNADO_CHART_CATEGORY_LABEL_SHAPE":
                            if (!updateMarkets)
                                break;
                            // The label is made visible before its text is set, so a hidden label
                            // shows again when updateMarkets is on.
                            officeShape.Visible = Microsoft.Office.Core.MsoTriState.msoTrue;
                            var categoryLabel = officeShape.AlternativeText.Deserialize<PuExcelChartSeries>();
                            categoryLabel.Name = ChartManager.GetMarketName(officeShape);
                            officeShape.Text = ChartManager.GetMarketShapeText(
                                categoryLabel,
                                true,
                                _excelChartsTotalsCategoryValuesNumberIsChecked,
                                _excelChartsNumberFormatsDecimalsValues,
                                _excelChartsTotalsCategoryPercentageIsChecked,
                                _excelChartsNumberFormatsDecimalsPercentage,
                                _excelChartsNumberFormatsThousandsSeparatorIsChecked);
                            break;
                        case "POWER_USER_TORNADO_CHART_DATA_LABEL_SHAPE":
                            if (updateLabels)
                            {
                                // Data labels hold a PuSeries, not a single series; a label whose
                                // DataExcelChartSeries is null is skipped.
                                var serie = officeShape.AlternativeText.Deserialize<PuSeries>().DataExcelChartSeries;
                                if (serie != null)
                                {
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
                                    // Wrapping is turned off and the shape resizes to fit its
                                    // text, so the label grows onto one line instead of wrapping.
                                    officeShape.WordWrap = Microsoft.Office.Core.MsoTriState.msoFalse;
                                    officeShape.AutoSize = Microsoft.Office.Core.MsoAutoSize.msoAutoSizeShapeToFitText;
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (System.Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Asks the manager to read the whole chart from the shape again on each change, then take
        /// the settings for the chosen index.
        /// </summary>
        public override void OnSeriesSelectionChange(int selectedIndex)
        {
            var settings = _tornadoManager.Initialize(_shape, _customUiUpdater);
            var seriesSettings = _tornadoManager.GetSeriesInfos(settings, selectedIndex);
            OnSeriesSelectionChange(selectedIndex, seriesSettings);
        }

        /// <summary>
        /// Changes only shapes whose Series1 Id matches the current series: bars get the fill
        /// colour and labels get the font settings.
        /// </summary>
        protected override void Update(string fillHexaColor, string labelHexaColor, bool isBold, bool isItalic, float labelSize)
        {
            // Both hex colours are parsed once, outside the loop.
            var fillColor = PuColor.CreateFromHtmlColor(fillHexaColor);
            var labelColor = PuColor.CreateFromHtmlColor(labelHexaColor);

            foreach (var officeShape in _shape.GroupItemsOfficeShape)
            {
                var alternativeText = officeShape.AlternativeText;
                switch (officeShape.Name)
                {
                    // Bar shapes receive only the fill colour; their label shapes are handled in
                    // the next case.
                    case "POWER_USER_TORNADO_CHART_DATA_SHAPE":
                        var tornadoSerie = new PuExcelSeriesViewModel
                        {
                            ExcelChartSeries =
                                alternativeText.Deserialize<PuSeries>().Series1
                        };
                        if (tornadoSerie.ExcelChartSeries.Id != CurrentExcelSeriesVm.ExcelChartSeries.Id)
                            break;
                        officeShape.FillForeColor = fillColor;
                        break;
                    // Label text is not changed here, only its colour, italic, bold and, when
                    // given, its size.
                    case "POWER_USER_TORNADO_CHART_DATA_LABEL_SHAPE":
                        var tornadoLabelSerie = new PuExcelSeriesViewModel
                        {
                            ExcelChartSeries =
                                         alternativeText.Deserialize<PuSeries>().Series1
                        };
                        if (tornadoLabelSerie.ExcelChartSeries.Id != CurrentExcelSeriesVm.ExcelChartSeries.Id)
                            break;
                        officeShape.FontFillForeColor = labelColor;
                        officeShape.FontItalic = isItalic
                            ? Microsoft.Office.Core.MsoTriState.msoTrue
                            : Microsoft.Office.Core.MsoTriState.msoFalse;
                        officeShape.FontBold = isBold
                            ? Microsoft.Office.Core.MsoTriState.msoTrue
                            : Microsoft.Office.Core.MsoTriState.msoFalse;
                        // Sizes under 1 keep the current font size: e.g. 0 changes nothing, while
                        // 9 sets 9.
                        if (labelSize >= 1.0f)
                            officeShape.FontSize = labelSize;
                        break;
                    default:
                        break;
                }
            }
            // Raised after all shapes are changed so the pane's bindings read these values again.
            RaisePropertyChangedMvvmLight(nameof(IsBold));
            RaisePropertyChangedMvvmLight(nameof(IsItalic));
            RaisePropertyChangedMvvmLight(nameof(LabelSize));
        }
    }
}
