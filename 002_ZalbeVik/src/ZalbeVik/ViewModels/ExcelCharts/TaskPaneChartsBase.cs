/*
 * Holds the editable state of a task pane for a chart drawn as a group of Office shapes held in
 * _shape, and pushes every edit back onto those shapes. The label formatting setters and the two
 * colour commands call the abstract Update with the current fill colour, label colour, bold,
 * italic and size. The border flags call SetBorders, the totals and number-format flags call the
 * abstract UpdateShapes with flags that choose which parts to redraw, and the title setter
 * rewrites the total shape's text. Series and CurrentSeriesIndex together pick the series the
 * colour commands edit, and OnSeriesSelectionChange loads a series' saved settings into them.
 * _shape must point at the group before any setter or command that reads it runs.
 */
using PowerUser.Model.ExcelCharts;
using PowerUser.Model.Serialization.Charts;
using PowerUser.ViewModels.Colors;
using PowerUser.ViewModels.Colors.ColorPalette;
using PowerUser.ViewModels.Library.Charts.Contextual;
using ZalbeVik.Model.ExcelCharts;
using ZalbeVik.Model.Helpers;
using PuCommon.Model.Coloring;
using PuCommon.Model.Logging;
using PuCommon.Model.Serialization;
using PuCommon.Model.Versions.Office.PU;
using PuCommon.Views.Resources;
using SelveRel.Office;
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using System.Windows.Media;

namespace ZalbeVik.ViewModels.ExcelCharts
{
    /// <summary>
    /// Implements the colour palette interfaces and IChartSettings; derived classes supply the
    /// chart-specific parts: the total shape name, which children are borders, how data is chosen
    /// and refreshed, and how Update and UpdateShapes restyle the shapes.
    /// </summary>
    public abstract class TaskPaneChartsBase : PuCommon.ViewModels.Common.MainViewModel,
        IButtonColorPalette,
        IButtonColorPalette2,
        PowerUser.Model.ExcelCharts.IChartSettings
    {
        /// <summary>
        /// Icons are loaded once, when the instance is constructed, through ResourcesManagerWpf by
        /// file name.
        /// </summary>
        public ImageSource SelectSourceImage { get; } = ResourcesManagerWpf.GetImageSource("chart_edit_data_source_32x32.png");
        public ImageSource BoldImage { get; } = ResourcesManagerWpf.GetImageSource("bold_32x32.png");
        public ImageSource ItalicImage { get; } = ResourcesManagerWpf.GetImageSource("italic_32x32.png");
        public ImageSource ChartsImage { get; } = ResourcesManagerWpf.GetImageSource("excel_charts_is_checked_110x110.png");
        public ImageSource SeriesImage { get; } = ResourcesManagerWpf.GetImageSource("chart_series_is_checked_110x111.png");

        /// <summary>
        /// Passed to ChartShapeGroupJsonConverter when the group's alternative text is read back in
        /// GoToRangeAddressCommand.
        /// </summary>
        protected readonly IVersionManager VersionManager;

        /// <summary>
        /// These protected fields back the formatting and totals options; writing them directly, as
        /// OnSeriesSelectionChange does for bold, italic and size, skips the setters and so skips
        /// their Update or UpdateShapes calls.
        /// </summary>
        protected int _excelChartsNumberFormatsDecimalsPercentage;
        protected int _excelChartsNumberFormatsDecimalsValues;
        protected bool _excelChartsNumberFormatsThousandsSeparatorIsChecked;
        protected bool _excelChartsTotalsCategoryPercentageIsChecked;
        protected bool _excelChartsTotalsCategoryValuesNumberIsChecked;
        protected bool _excelChartsTotalsChartValuesNumberIsChecked;
        protected bool _excelChartsTotalsLabelsPercentageIsChecked;
        protected bool _excelChartsTotalsLabelsValuesNumberIsChecked;
        protected bool _excelChartsTotalsSeriesPercentageIsChecked;
        protected bool _excelChartsTotalsSeriesValuesNumberIsChecked;
        protected string _excelChartTitle;
        protected bool _isBold;
        protected bool _isItalic;
        protected float _labelSize;
        /// <summary>
        /// The grouped chart shape; SaveExcelChartTitle, SetBorders and GoToRangeAddressCommand all
        /// read it without a null check, so it has to be set first.
        /// </summary>
        protected IOfficeShape _shape;

        /// <summary>
        /// The charts view starts selected and the series view does not.
        /// </summary>
        private bool _isChartsChecked = true;
        private bool _isSeriesChecked;
        private string _rangeAddress = string.Empty;
        private ObservableCollection<PuExcelSeriesViewModel> _series;
        private ObservableCollection<float> _labelSizes;
        /// <summary>
        /// Index into Series; CurrentExcelSeriesVm reads Series at this index.
        /// </summary>
        private int _currentSeriesIndex;
        private ICommand _selectDataSourceCommand;
        private ICommand _refreshDataCommand;
        private ICommand _goToRangeAddressCommand;
        /// <summary>
        /// Text form of the last picked fill colour (NewHexaColor) and label colour
        /// (NewHexaColor2); both are handed to Update and parsed back with
        /// PuColor.CreateFromHtmlColor.
        /// </summary>
        private string _newHexaColor;
        private ICommand _newColorCommand;
        private string _newHexaColor2;
        private ICommand _newColorCommand2;
        /// <summary>
        /// Three border options; each setter acts only when set to true, and the shapes keep
        /// whatever the last true one applied.
        /// </summary>
        private bool _excelChartIsBlackBordersChecked;
        private bool _excelChartIsWhiteBordersChecked;
        private bool _excelChartIsNoneBordersChecked;

        protected TaskPaneChartsBase(IOfficeColorManager colorManager, PowerUser.Model.Office.IOfficeColorProvider colorProvider, IVersionManager versionManager)
        {
            ColorManager = colorManager;
            ColorProvider = colorProvider;
            VersionManager = versionManager;
        }

        protected IOfficeColorManager ColorManager { get; }
        protected PowerUser.Model.Office.IOfficeColorProvider ColorProvider { get; }

        /// <summary>
        /// These default to true; derived classes can override them to report that a chart kind
        /// lacks totals or percentage values.
        /// </summary>
        public virtual bool IsChartWithTotalsChartValues => true;
        public virtual bool IsChartWithTotalsSeriesValues => true;
        public virtual bool IsChartWithPercentageValue => true;

        public bool IsChartsChecked
        {
            get => _isChartsChecked;
            set => SetProperty(ref _isChartsChecked, value);
        }

        public bool IsSeriesChecked
        {
            get => _isSeriesChecked;
            set => SetProperty(ref _isSeriesChecked, value);
        }

        public string RangeAddress
        {
            get => _rangeAddress;
            set => SetProperty(ref _rangeAddress, value);
        }

        public ObservableCollection<PuExcelSeriesViewModel> Series
        {
            get => _series;
            set => SetProperty(ref _series, value);
        }

        public ObservableCollection<float> LabelSizes
        {
            get
            {
                // Created on first read with sixteen sizes from 8 to 72; a list assigned through
                // the setter replaces it.
                return _labelSizes ?? (_labelSizes = new ObservableCollection<float>
                {
                    8, 9, 10, 11, 12, 14, 16, 18, 20, 22, 24, 26, 28, 36, 48, 72
                });
            }
            set => SetProperty(ref _labelSizes, value);
        }

        public float LabelSize
        {
            get => _labelSize;

            // The size is stored first so the LabelSize getter passed to Update returns the new
            // value; Update runs on every assignment because the result of SetProperty is not
            // checked, and any exception it throws is logged instead of reaching the binding.
            set
            {
                try
                {
                    SetProperty(ref _labelSize, value);

                    Update(NewHexaColor, NewHexaColor2, IsBold, IsItalic, LabelSize);
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);
                }
            }
        }

        public bool IsBold
        {
            get => _isBold;

            // Same pattern as LabelSize: store the value, then re-apply all five formatting values
            // at once through Update.
            set
            {
                try
                {
                    SetProperty(ref _isBold, value);

                    Update(NewHexaColor, NewHexaColor2, IsBold, IsItalic, LabelSize);
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);
                }
            }
        }

        public bool IsItalic
        {
            get => _isItalic;

            // Update gets bold and size from their current values, so changing italic keeps the
            // other options as they are.
            set
            {
                try
                {
                    SetProperty(ref _isItalic, value);

                    Update(NewHexaColor, NewHexaColor2, IsBold, IsItalic, LabelSize);
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);
                }
            }
        }

        public int CurrentSeriesIndex
        {
            get => _currentSeriesIndex;
            set => SetProperty(ref _currentSeriesIndex, value);
        }

        /// <summary>
        /// Throws when Series is null or CurrentSeriesIndex is outside it; with three series and
        /// index 2 it returns the third. The colour commands call it inside their try blocks, so
        /// such failures there are logged.
        /// </summary>
        public PuExcelSeriesViewModel CurrentExcelSeriesVm => Series[CurrentSeriesIndex];
        protected abstract string TotalChartShapeName { get; }

        /// <summary>
        /// Each command is created on first read and reused afterwards; the data source and refresh
        /// commands forward to the abstract methods.
        /// </summary>
        public ICommand SelectDataSourceCommand => _selectDataSourceCommand ??
                                                   (_selectDataSourceCommand = RelayCommandFactory.CreateRelayCommand(
                                                       SelectDataSource));

        public ICommand RefreshDataCommand =>
            _refreshDataCommand ??
            (_refreshDataCommand = RelayCommandFactory.CreateRelayCommand(RefreshData));

        public ICommand GoToRangeAddressCommand => _goToRangeAddressCommand ??
                                                   (_goToRangeAddressCommand = RelayCommandFactory.CreateRelayCommand(
                                                       () =>
                                                       {
                                                           // The group's AlternativeText holds a serialized
                                                           // ChartShapeGroup; the cast throws if the stored
                                                           // object is not a TaskPaneShapeGroup.
                                                           var chartShapeGroup =
                                                               ((TaskPaneShapeGroup)
                                                                   _shape.AlternativeText.Deserialize<ChartShapeGroup>(
                                                                       new ChartShapeGroupJsonConverter(
                                                                           VersionManager)));

                                                           // GetRange also reports, through sheetName, the
                                                           // sheet that holds the named range.
                                                           var range =
                                                               ChartHelper.GetRange(chartShapeGroup.RangeName,
                                                                   out string sheetName);
                                                           // The sheet is activated before range.Select because
                                                           // Excel does not select a range on a sheet that is
                                                           // not active.
                                                           ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(sheetName).Activate();
                                                           range.Select();
                                                       }));

        public string NewHexaColor
        {
            get => _newHexaColor;

            set => SetProperty(ref _newHexaColor, value);
        }

        public ICommand NewColorCommand => _newColorCommand ??
                                           (_newColorCommand = RelayCommandFactory.CreateRelayCommand(() =>
                                               {
                                                   try
                                                   {
                                                       // A null result means no colour was chosen, and the
                                                       // command then changes nothing.
                                                       var color = ColorProvider.SelectColor(true, ColorBackgroundStyle.BackgroundWhite);

                                                       if (color is null)
                                                       {
                                                           return;
                                                       }

                                                       // NewHexaColor is set before Update so the call sees
                                                       // the new fill colour; the series view model is then
                                                       // built from the same string, so it must be in a
                                                       // form CreateFromHtmlColor accepts.
                                                       NewHexaColor = color.ToString();

                                                       Update(NewHexaColor, NewHexaColor2, IsBold, IsItalic, LabelSize);

                                                       CurrentExcelSeriesVm.FillColor =
                                                           new PuColorViewModel(PuColor.CreateFromHtmlColor(NewHexaColor));
                                                   }
                                                   catch (Exception e)
                                                   {
                                                       LogHelper.Error(e);
                                                   }
                                               }
                                           ));

        public string NewHexaColor2
        {
            get => _newHexaColor2;

            set => SetProperty(ref _newHexaColor2, value);
        }

        public ICommand NewColorCommand2 => _newColorCommand2 ??
                                            (_newColorCommand2 = RelayCommandFactory.CreateRelayCommand(() =>
                                                {
                                                    try
                                                    {
                                                        // Mirrors NewColorCommand for the label colour,
                                                        // which ends up in NewHexaColor2 and in the current
                                                        // series' LabelColor.
                                                        var color = ColorProvider.SelectColor(true, ColorBackgroundStyle.BackgroundWhite);

                                                        if (color is null)
                                                        {
                                                            return;
                                                        }

                                                        NewHexaColor2 = color.ToString();

                                                        Update(NewHexaColor, NewHexaColor2, IsBold, IsItalic, LabelSize);

                                                        CurrentExcelSeriesVm.LabelColor =
                                                            new PuColorViewModel(PuColor.CreateFromHtmlColor(
                                                                NewHexaColor2));
                                                    }
                                                    catch (Exception e)
                                                    {
                                                        LogHelper.Error(e);
                                                    }
                                                }
                                            ));

        public string ExcelChartTitle
        {
            get => _excelChartTitle;

            // Every assignment, including one that repeats the current title, rewrites the total
            // shape's text; unlike the other setters this one has no try block, so exceptions
            // reach the caller.
            set
            {
                SetProperty(ref _excelChartTitle, value);

                SaveExcelChartTitle();
            }
        }

        public bool ExcelChartIsBlackBordersChecked
        {
            get => _excelChartIsBlackBordersChecked;
            // Setting false does nothing to the shapes, so clearing one option leaves the borders
            // from the last option that was set to true.
            set
            {
                try
                {
                    SetProperty(ref _excelChartIsBlackBordersChecked, value);

                    if (value)
                    {
                        SetBorders(true, false, false);
                    }
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);
                }
            }
        }

        public bool ExcelChartIsWhiteBordersChecked
        {
            get => _excelChartIsWhiteBordersChecked;
            set
            {
                try
                {
                    SetProperty(ref _excelChartIsWhiteBordersChecked, value);

                    if (value)
                    {
                        SetBorders(false, true, false);
                    }
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);
                }
            }
        }

        public bool ExcelChartIsNoneBordersChecked
        {
            get => _excelChartIsNoneBordersChecked;
            set
            {
                try
                {
                    SetProperty(ref _excelChartIsNoneBordersChecked, value);

                    if (value)
                    {
                        SetBorders(false, false, true);
                    }
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);
                }
            }
        }

        /// <summary>
        /// The flags passed to UpdateShapes pick what to redraw: series options set the first flag,
        /// category options the second, chart-value options the third and label options the fourth;
        /// the number-format options below set all four because decimals and separators appear in
        /// every kind of text.
        /// </summary>
        public bool ExcelChartsTotalsSeriesValuesNumberIsChecked
        {
            get => _excelChartsTotalsSeriesValuesNumberIsChecked;
            set
            {
                try
                {
                    SetProperty(ref _excelChartsTotalsSeriesValuesNumberIsChecked, value);
                    UpdateShapes(true, false, false, false);
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);
                }
            }
        }

        public bool ExcelChartsTotalsSeriesPercentageIsChecked
        {
            get => _excelChartsTotalsSeriesPercentageIsChecked;
            set
            {
                try
                {
                    SetProperty(ref _excelChartsTotalsSeriesPercentageIsChecked, value);
                    UpdateShapes(true, false, false, false);
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);
                }

            }
        }

        /// <summary>
        /// Besides UpdateShapes, this flag also controls whether SaveExcelChartTitle and
        /// TryUpdateShapes include chart values in the total text.
        /// </summary>
        public bool ExcelChartsTotalsChartValuesNumberIsChecked
        {
            get => _excelChartsTotalsChartValuesNumberIsChecked;
            set
            {
                try
                {
                    SetProperty(ref _excelChartsTotalsChartValuesNumberIsChecked, value);
                    UpdateShapes(false, false, true, false);
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);
                }
            }
        }

        public bool ExcelChartsTotalsCategoryValuesNumberIsChecked
        {
            get => _excelChartsTotalsCategoryValuesNumberIsChecked;
            set
            {
                try
                {
                    SetProperty(ref _excelChartsTotalsCategoryValuesNumberIsChecked, value);
                    UpdateShapes(false, true, false, false);
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);
                }
            }
        }

        public bool ExcelChartsTotalsCategoryPercentageIsChecked
        {
            get => _excelChartsTotalsCategoryPercentageIsChecked;
            set
            {
                try
                {
                    SetProperty(ref _excelChartsTotalsCategoryPercentageIsChecked, value);
                    UpdateShapes(false, true, false, false);
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);
                }
            }
        }

        public bool ExcelChartsTotalsLabelsValuesNumberIsChecked
        {
            get => _excelChartsTotalsLabelsValuesNumberIsChecked;
            set
            {
                try
                {
                    SetProperty(ref _excelChartsTotalsLabelsValuesNumberIsChecked, value);
                    UpdateShapes(false, false, false, true);
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);
                }
            }
        }

        public bool ExcelChartsTotalsLabelsPercentageIsChecked
        {
            get => _excelChartsTotalsLabelsPercentageIsChecked;
            set
            {
                try
                {
                    SetProperty(ref _excelChartsTotalsLabelsPercentageIsChecked, value);
                    UpdateShapes(false, false, false, true);
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);
                }
            }
        }

        /// <summary>
        /// SaveExcelChartTitle and TryUpdateShapes pass this decimal count to GetTotalShapeText
        /// together with the separator flag.
        /// </summary>
        public int ExcelChartsNumberFormatsDecimalsValues
        {
            get => _excelChartsNumberFormatsDecimalsValues;
            set
            {
                try
                {
                    SetProperty(ref _excelChartsNumberFormatsDecimalsValues, value);
                    UpdateShapes(true, true, true, true);
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);
                }

            }
        }

        /// <summary>
        /// A change here also refreshes all four parts, even though the total text in this class is
        /// built only from the values decimals.
        /// </summary>
        public int ExcelChartsNumberFormatsDecimalsPercentage
        {
            get => _excelChartsNumberFormatsDecimalsPercentage;
            set
            {
                try
                {
                    SetProperty(ref _excelChartsNumberFormatsDecimalsPercentage, value);
                    UpdateShapes(true, true, true, true);
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);
                }
            }
        }

        public bool ExcelChartsNumberFormatsThousandsSeparatorIsChecked
        {
            get => _excelChartsNumberFormatsThousandsSeparatorIsChecked;

            set
            {
                try
                {
                    SetProperty(ref _excelChartsNumberFormatsThousandsSeparatorIsChecked, value);
                    UpdateShapes(true, true, true, true);
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);
                }
            }
        }

        /// <summary>
        /// IsBorderShape decides, from a child shape's name, whether SetBorders restyles that
        /// child.
        /// </summary>
        protected abstract bool IsBorderShape(string shapeName);

        public abstract void OnSeriesSelectionChange(int selectedIndex);

        protected abstract void SelectDataSource();

        protected abstract void RefreshData();

        /// <summary>
        /// Receives the full formatting state each time, not just the changed value, so an
        /// implementation can re-apply everything in one pass.
        /// </summary>
        protected abstract void Update(string fillHexaColor, string labelHexaColor, bool isBold, bool isItalic, float labelSize);

        private void SaveExcelChartTitle()
        {
            // Walks the group's children and changes only the one named TotalChartShapeName; with
            // no such child nothing happens.
            foreach (var shape in _shape.GroupItemsOfficeShape)
            {
                var serialized = shape.AlternativeText;
                if (shape.Name == TotalChartShapeName)
                {
                    // The series is read from the shape's alternative text and renamed only in
                    // memory; AlternativeText itself is not written back, so the title reaches the
                    // shape solely through the text built next.
                    var ppPuExcelChartSeries = serialized.Deserialize<PuExcelChartSeries>();
                    ppPuExcelChartSeries.Name = ExcelChartTitle;

                    shape.Text =
                        ChartManager.GetTotalShapeText(ppPuExcelChartSeries, _excelChartsTotalsChartValuesNumberIsChecked,
                            _excelChartsNumberFormatsThousandsSeparatorIsChecked,
                            _excelChartsNumberFormatsDecimalsValues);
                }
            }
        }

        /// <summary>
        /// Only children that IsBorderShape accepts change; the flags are checked in order, so if
        /// several are true the last wins: (true, true, false) ends with white lines and (true,
        /// false, true) hides them.
        /// </summary>
        protected void SetBorders(bool isBlack, bool isWhite, bool isNone)
        {
            foreach (var shape in _shape.GroupItemsOfficeShape)
            {
                if (IsBorderShape(shape.Name))
                {
                    if (isBlack)
                    {
                        shape.LineVisible = Microsoft.Office.Core.MsoTriState.msoTrue;
                        // Colour is set only when the line is made visible; the none case hides
                        // the line and leaves its colour as it was.
                        shape.LineForeColor = ColorHelper.BlackColor;
                    }

                    if (isWhite)
                    {
                        shape.LineVisible = Microsoft.Office.Core.MsoTriState.msoTrue;
                        shape.LineForeColor = ColorHelper.WhiteColor;
                    }

                    if (isNone)
                    {
                        shape.LineVisible = Microsoft.Office.Core.MsoTriState.msoFalse;
                    }
                }
            }
        }

        /// <summary>
        /// Called from the totals and number-format setters after the new value is stored, so
        /// implementations can read the protected fields for the current options.
        /// </summary>
        protected abstract void UpdateShapes(bool updateSeries, bool updateMarkets, bool updateTotals,
            bool updateLabels);

        /// <summary>
        /// Handles one shape: anything not named TotalChartShapeName, or any call with updateTotals
        /// false, leaves the shape alone.
        /// </summary>
        protected void TryUpdateShapes(IOfficeShape officeShape, bool updateTotals)
        {
            if (officeShape.Name == TotalChartShapeName)
            {
                if (updateTotals)
                {
                    var puExcelChartSeries = officeShape.AlternativeText.Deserialize<PuExcelChartSeries>();
                    // Here the total's name comes from ChartManager.GetTotalName for this shape,
                    // not from ExcelChartTitle as in SaveExcelChartTitle.
                    puExcelChartSeries.Name = ChartManager.GetTotalName(officeShape);
                    officeShape.Text =
                        ChartManager.GetTotalShapeText(puExcelChartSeries, _excelChartsTotalsChartValuesNumberIsChecked,
                            _excelChartsNumberFormatsThousandsSeparatorIsChecked,
                            _excelChartsNumberFormatsDecimalsValues);
                }
            }
        }

        /// <summary>
        /// Loads one series' saved settings into the pane; a null settings object returns before
        /// CurrentSeriesIndex changes, so the previous selection stays.
        /// </summary>
        protected void OnSeriesSelectionChange(int selectedIndex, PuSeriesSettings puSeriesSettings)
        {
            if (puSeriesSettings is null)
            {
                return;
            }

            CurrentSeriesIndex = selectedIndex;

            // The colours go through their setters, which call neither Update nor a colour
            // command, so loading a series does not restyle it.
            NewHexaColor = puSeriesSettings.FillColor.ToString();
            NewHexaColor2 = puSeriesSettings.LabelColor.ToString();

            // Both names are raised so bindings read Series and CurrentExcelSeriesVm again, the
            // latter now at the new index.
            RaisePropertyChangedMvvmLight("Series");
            RaisePropertyChangedMvvmLight("CurrentExcelSeriesVm");

            // Writing the fields rather than the setters avoids three Update calls that would push
            // the loaded values back to the chart; the names are raised below instead.
            _isBold = puSeriesSettings.IsBold;
            _isItalic = puSeriesSettings.IsItalic;
            _labelSize = puSeriesSettings.LabelSize;

            RaisePropertyChangedMvvmLight("IsBold");
            RaisePropertyChangedMvvmLight("IsItalic");
            RaisePropertyChangedMvvmLight("LabelSize");
        }
    }
}
