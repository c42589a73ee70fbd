/*
 * Drives an Excel task pane that edits a Mekko chart built as a group of shapes. Initialize takes
 * the selected shape, asks the Mekko manager for its stored settings and copies them into the
 * bindable properties of the base class. SelectDataSource prompts for a range and RefreshData
 * reuses the chart's historical range; both rebuild the chart through the private RefreshData,
 * which swaps the shared _shape field for the new chart and initializes again. UpdateShapes and
 * Update walk the group's items and act by shape name, reading each item's data from JSON-like
 * text stored in its alternative text.
 */
using System;
using System.Collections.ObjectModel;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.Excel;
using PowerUser.Model.Office;
using PowerUser.Model.Serialization.Charts;
using PowerUser.ViewModels.Library.Charts.Contextual;
using ZalbeVik.Model.COM;
using ZalbeVik.Model.ExcelCharts.Mekko;
using ZalbeVik.Model.Helpers;
using PuCommon.Model.Coloring;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Serialization;
using PuCommon.Model.Versions.Office.PU;
using SelveRel.Office;

namespace ZalbeVik.ViewModels.ExcelCharts.Mekko
{
    public class TaskPaneMekkoViewModel : TaskPaneChartsBase
    {
        #region Variables non MVVM

        private readonly ICustomUiUpdater _customUiUpdater;
        /// <summary>
        /// Resolved in the constructor; it reads settings from, creates and describes Mekko shapes
        /// for every other method here.
        /// </summary>
        private readonly IMekkoManagerExcel _mekkoManager;
        private readonly INotificationManager _notificationManager;
        private readonly IWorksheetHelper _worksheetHelper;

        #endregion
        #region Constructor

        /// <summary>
        /// The base class receives the color manager, color provider and version manager; the
        /// remaining services are resolved here, and customUiUpdater is passed on unchanged to each
        /// manager call.
        /// </summary>
        public TaskPaneMekkoViewModel(PowerUser.Model.Services.IPuServiceProvider serviceProvider, ICustomUiUpdater customUiUpdater) : base(
            serviceProvider.GetService<SelveRel.Office.IOfficeColorManager>(), serviceProvider.GetService<IOfficeColorProvider>(),
            serviceProvider.GetService<IVersionManager>())
        {
            _customUiUpdater = customUiUpdater;
            _mekkoManager = serviceProvider.GetService<IMekkoManagerExcel>();
            _notificationManager = serviceProvider.GetService<INotificationManager>();
            _worksheetHelper = serviceProvider.GetService<IWorksheetHelper>();
        }

        #endregion

        /// <summary>
        /// A fixed article key is passed to the helper, which builds the full help link.
        /// </summary>
        public string MekkoHelpLink => PowerUser.Model.Actions.HelpLinksHelper.GetCompleteHelpLink("80001021624-mekko-charts");

        /// <summary>
        /// Supplies the Mekko manager's shape names to the base class, as IsBorderShape below does
        /// for border shapes.
        /// </summary>
        protected override string TotalChartShapeName => _mekkoManager.TotalChartShapeName;

        protected override bool IsBorderShape(string shapeName)
        {
            return _mekkoManager.IsBorderShape(shapeName);
        }

        #region Public methods

        /// <summary>
        /// The prompt, rebuild and sheet reactivations all run under one screen freeze.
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
            // Captured before any work so the finally block can return the user to this sheet
            // after a cancel, an error or a rebuild on another sheet.
            var activeSheetName = ConstantsExcel.Instance.ActiveSheet.Name;
            try
            {
                // The stored range and its sheet name are quoted into the default answer, e.g.
                // sheet Data and address $A$1:$D$5 give 'Data'!$A$1:$D$5; the quotes keep sheet
                // names with spaces valid.
                var historicalRange = ZalbeVik.Model.ExcelCharts.ChartManagerExcel.GetHistoricalRange(_shape, out var sheetName, VersionManager, _notificationManager);
                var userRange = _worksheetHelper.SelectRange(PowerUser.Model.ExcelCharts.ChartManager.SelectDataSourcePrompt, _mekkoManager.RangeSelectionTitle,
                    $"'{sheetName}'!{historicalRange.Address}", false);
                // Null means no range was chosen; returning here still runs the finally block.
                if (userRange == null) return;
                RefreshData(userRange, sheetName);
            }
            catch (Exception e)
            {
                // Errors are logged and not rethrown, so the pane stays usable.
                LogHelper.Error(e);
            }
            finally
            {
                ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(activeSheetName).Activate();
            }
        }

        /// <summary>
        /// Rebuilds the chart from its stored range without a prompt, so edited cell values are
        /// picked up.
        /// </summary>
        protected override void RefreshData()
        {
            using (ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                var activeSheetName = ConstantsExcel.Instance.ActiveSheet.Name;
                try
                {
                    // The range comes from the chart's history and is not confirmed by the user as
                    // in SelectDataSourceImplementation.
                    var userRange = ZalbeVik.Model.ExcelCharts.ChartManagerExcel.GetHistoricalRange(_shape, out var sheetName, VersionManager, _notificationManager);
                    RefreshData(userRange, sheetName);
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);
                }
                finally
                {
                    ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(activeSheetName).Activate();
                }
            }
        }

        /// <summary>
        /// Shared by both refresh paths; it saves and restores the active sheet itself as well, so
        /// it also holds when called from either wrapper.
        /// </summary>
        private void RefreshData(ZalbeVik.Model.COM.PuRange userRange, string dataSheetName)
        {
            var activeSheetName = ConstantsExcel.Instance.ActiveSheet.Name;
            try
            {
                // Settings are read from the current shape before it is deleted, so the new chart
                // keeps the current formatting choices.
                var chartSettings = _mekkoManager.GetChartSettings(_shape, _customUiUpdater);
                // The new chart goes onto the worksheet that holds the current shape; the name is
                // null when the parent is not a Worksheet.
                var dstSheetName = (_shape.Parent as Microsoft.Office.Interop.Excel.Worksheet)?.Name;
                // Only when CreateChart reports success is the old chart replaced; on false the
                // existing shape stays as it is.
                if (_mekkoManager.CreateChart(chartSettings, dataSheetName, dstSheetName, userRange))
                {
                    // The new chart is taken from the selection before the old one is deleted,
                    // then becomes _shape so Initialize reloads the pane from it.
                    var newShape = _worksheetHelper.GetFirstSelectedExcelShape();
                    _shape.Delete();
                    _shape = newShape;
                    Initialize();
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
            finally
            {
                ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(activeSheetName).Activate();
            }
        }

        /// <summary>
        /// Loads every pane property from the selected chart; in design mode nothing is read from
        /// Excel.
        /// </summary>
        internal void Initialize()
        {
            if (IsInDesignMode) return;

            _shape = _worksheetHelper.GetFirstSelectedExcelShape();

            // The manager may return a different shape than the selected one, and its Shape
            // replaces _shape below.
            var chartSettings = _mekkoManager.Initialize(_shape, _customUiUpdater);

            RangeAddress = chartSettings.RangeAddress;
            _shape = chartSettings.Shape;
            _excelChartTitle = chartSettings.ExcelChartTitle;

            CurrentSeriesIndex = chartSettings.CurrentSeriesIndex;
            NewHexaColor = chartSettings.NewHexaColor;
            NewHexaColor2 = chartSettings.NewHexaColor2;
            // The series list is replaced as a whole before OnSeriesSelectionChange, so the stored
            // index refers to the new list.
            Series = new ObservableCollection<PuExcelSeriesViewModel>(chartSettings.Series);
            // This call reads settings from the shape again through the manager to fill the series
            // details.
            OnSeriesSelectionChange(chartSettings.CurrentSeriesIndex);
            // The three border flags are copied as stored; no check here keeps only one of them
            // set.
            ExcelChartIsBlackBordersChecked = chartSettings.ExcelChartIsBlackBordersChecked;
            ExcelChartIsWhiteBordersChecked = chartSettings.ExcelChartIsWhiteBordersChecked;
            ExcelChartIsNoneBordersChecked = chartSettings.ExcelChartIsNoneBordersChecked;
            ExcelChartsNumberFormatsDecimalsValues = chartSettings.ExcelChartsNumberFormatsDecimalsValues;
            ExcelChartsNumberFormatsDecimalsPercentage = chartSettings.ExcelChartsNumberFormatsDecimalsPercentage;
            ExcelChartsNumberFormatsThousandsSeparatorIsChecked = chartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked;
            ExcelChartsTotalsSeriesValuesNumberIsChecked = chartSettings.ExcelChartsTotalsSeriesValuesNumberIsChecked;
            ExcelChartsTotalsSeriesPercentageIsChecked = chartSettings.ExcelChartsTotalsSeriesPercentageIsChecked;
            ExcelChartsTotalsCategoryValuesNumberIsChecked = chartSettings.ExcelChartsTotalsCategoryValuesNumberIsChecked;
            ExcelChartsTotalsCategoryPercentageIsChecked = chartSettings.ExcelChartsTotalsCategoryPercentageIsChecked;
            ExcelChartsTotalsChartValuesNumberIsChecked = chartSettings.ExcelChartsTotalsChartValuesNumberIsChecked;
            ExcelChartsTotalsLabelsValuesNumberIsChecked = chartSettings.ExcelChartsTotalsLabelsValuesNumberIsChecked;
            ExcelChartsTotalsLabelsPercentageIsChecked = chartSettings.ExcelChartsTotalsLabelsPercentageIsChecked;
        }

        /// <summary>
        /// For each group item TryUpdateShapes runs first with updateTotals, then the item's name
        /// picks a case; the when guards send series or market shapes whose flag is false to no
        /// case, so they are left as they are.
        /// </summary>
        protected override void UpdateShapes(bool updateSeries, bool updateMarkets, bool updateTotals, bool updateLabels)
        {
            foreach (var officeShape in _shape.GroupItemsOfficeShape)
            {
                TryUpdateShapes(officeShape, updateTotals);
                switch (officeShape.Name)
                {
                    case PowerUser.Model.ExcelCharts.Mekko.MekkoChartSettings.SerieShapeName when updateSeries:
                    {
                        // The series shape's alternative text holds its serialized series; the
                        // name is read back from the shape itself before the text is rebuilt.
                        var chartSerie = officeShape.AlternativeText.Deserialize<PuExcelChartSeries>();
                        chartSerie.Name = PowerUser.Model.ExcelCharts.ChartManager.GetSeriesName(officeShape);
                        officeShape.Text = PowerUser.Model.ExcelCharts.ChartManager.GetSeriesShapeText(chartSerie, _excelChartsTotalsSeriesValuesNumberIsChecked,
                            _excelChartsNumberFormatsDecimalsValues, _excelChartsTotalsSeriesPercentageIsChecked, _excelChartsNumberFormatsDecimalsPercentage,
                            _excelChartsNumberFormatsThousandsSeparatorIsChecked);
                        break;
                    }

                    case PowerUser.Model.ExcelCharts.Mekko.MekkoChartSettings.MarketShapeName when updateMarkets:
                    {
                        var chartMarket = officeShape.AlternativeText.Deserialize<PuExcelChartSeries>();
                        chartMarket.Name = PowerUser.Model.ExcelCharts.ChartManager.GetMarketName(officeShape);
                        // Market text uses the category totals flags, with the second argument
                        // fixed to true.
                        officeShape.Text = PowerUser.Model.ExcelCharts.ChartManager.GetMarketShapeText(chartMarket, true, _excelChartsTotalsCategoryValuesNumberIsChecked,
                            _excelChartsNumberFormatsDecimalsValues, _excelChartsTotalsCategoryPercentageIsChecked, _excelChartsNumberFormatsDecimalsPercentage,
                            _excelChartsNumberFormatsThousandsSeparatorIsChecked);
                        break;
                    }

                    case PowerUser.Model.ExcelCharts.Mekko.MekkoChartSettings.DataLabelsShapeName:
                    {
                        if (updateLabels)
                        {
                            // The pattern match skips labels whose stored data is null or not a
                            // PuExcelChartSeries.
                            if (officeShape.AlternativeText.Deserialize<PuSeries>().DataExcelChartSeries is PuExcelChartSeries data)
                            {
                                double value = data.Value;
                                double percentage = data.Percentage;
                                if (_excelChartsTotalsLabelsValuesNumberIsChecked)
                                {
                                    officeShape.Text = PowerUser.Model.ExcelCharts.ChartManager.GetWeightValue(value, _excelChartsNumberFormatsThousandsSeparatorIsChecked, _excelChartsNumberFormatsDecimalsValues);
                                }
                                // The label text is built from value and percentage, each shown by
                                // its labels flag and formatted with the value or percentage
                                // decimals.
                                officeShape.Text = PowerUser.Model.ExcelCharts.ChartManager.GetDataShapeText(value, _excelChartsTotalsLabelsValuesNumberIsChecked,
                                    _excelChartsNumberFormatsThousandsSeparatorIsChecked, _excelChartsNumberFormatsDecimalsValues, percentage,
                                    _excelChartsTotalsLabelsPercentageIsChecked, _excelChartsNumberFormatsDecimalsPercentage);
                            }
                        }

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Settings are read from the shape each time, so the series details shown match the
        /// chart's current state before the base class handles the selection.
        /// </summary>
        public override void OnSeriesSelectionChange(int selectedIndex)
        {
            var chartSettings = _mekkoManager.Initialize(_shape, _customUiUpdater);
            var seriesInfos = _mekkoManager.GetSeriesInfos(chartSettings, selectedIndex);
            OnSeriesSelectionChange(selectedIndex, seriesInfos);
        }

        /// <summary>
        /// Colors are parsed once before the loop and then applied only to items that belong to the
        /// currently selected series.
        /// </summary>
        protected override void Update(string fillHexaColor, string labelHexaColor, bool isBold, bool isItalic, float labelSize)
        {
            var newFillColor = PuColor.CreateFromHtmlColor(fillHexaColor);
            var newLabelColor = PuColor.CreateFromHtmlColor(labelHexaColor);

            foreach (var officeShape in _shape.GroupItemsOfficeShape)
            {
                var altText = officeShape.AlternativeText;
                switch (officeShape.Name)
                {
                    case PowerUser.Model.ExcelCharts.Mekko.MekkoChartSettings.DataLabelsShapeName:
                        {
                            // Data label and data shapes store a PuSeries, and its Series1 carries
                            // the Id used for matching in UpdateData.
                            var excelSeriesVmDataLabelShape = new PuExcelSeriesViewModel { ExcelChartSeries = altText.Deserialize<PuSeries>().Series1 };
                            UpdateData(excelSeriesVmDataLabelShape, officeShape, newFillColor, newLabelColor, isBold, isItalic, labelSize);
                            break;
                        }

                    case PowerUser.Model.ExcelCharts.Mekko.MekkoChartSettings.DataShapeName:
                        {
                            var excelSeriesVmDataLabelShape = new PuExcelSeriesViewModel { ExcelChartSeries = altText.Deserialize<PuSeries>().Series1 }; ;
                            UpdateData(excelSeriesVmDataLabelShape, officeShape, newFillColor, newLabelColor, isBold, isItalic, labelSize);
                            break;
                        }

                    case PowerUser.Model.ExcelCharts.Mekko.MekkoChartSettings.SerieColorShapeName:
                        {
                            // Color swatch shapes store a PuExcelChartSeries directly; only their
                            // fill changes, and no font setting applies.
                            var excelSeriesVmColorShape = new PuExcelSeriesViewModel { ExcelChartSeries = altText.Deserialize<PuExcelChartSeries>() };
                            if (excelSeriesVmColorShape.ExcelChartSeries.Id == CurrentExcelSeriesVm.ExcelChartSeries.Id)
                                officeShape.FillForeColor = newFillColor;

                            break;
                        }
                }
            }

            // Raised after all shapes are changed, so bound pane controls reread these values; the
            // strings must match the property names.
            RaisePropertyChangedMvvmLight("IsBold");
            RaisePropertyChangedMvvmLight("IsItalic");
            RaisePropertyChangedMvvmLight("LabelSize");
        }

        /// <summary>
        /// Shapes whose series Id differs from the selected series are left unchanged.
        /// </summary>
        private void UpdateData(PuExcelSeriesViewModel excelSeriesVmDataLabelShape, IOfficeShape shape, PuColor newFillColor, PuColor newLabelColor, bool isBold, bool isItalic,
            float labelSize)
        {
            if (excelSeriesVmDataLabelShape.ExcelChartSeries.Id == CurrentExcelSeriesVm.ExcelChartSeries.Id)
            {
                shape.FillForeColor = newFillColor;
                shape.FontFillForeColor = newLabelColor;
                // The bool flags map to msoTrue or msoFalse, never to a mixed state.
                shape.FontItalic = isItalic ? Microsoft.Office.Core.MsoTriState.msoTrue : Microsoft.Office.Core.MsoTriState.msoFalse;
                shape.FontBold = isBold ? Microsoft.Office.Core.MsoTriState.msoTrue : Microsoft.Office.Core.MsoTriState.msoFalse;

                // A size below 1, e.g. 0 or 0.5, leaves the shape's current font size unchanged.
                if (labelSize >= 1)
                {
                    shape.FontSize = labelSize;
                }
            }
        }
        #endregion
    }
}
