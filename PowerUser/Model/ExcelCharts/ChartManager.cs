using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using ElroFen.Properties;
using Microsoft.Office.Core;
using PowerUser.Model.Serialization.Charts;
using PowerUser.Model.TaskPane;
using PuCommon.Model.Coloring;
using SelveRel.Office;

namespace PowerUser.Model.ExcelCharts
{
    /// <summary>
    /// The base of the managers of the Power-user Excel charts (Mekko, Sankey, Tornado, Waterfall): a chart is a group of shapes
    /// drawn from a range of cells; this base writes and reads the texts of its labels, reads back its options from its shapes,
    /// and selects its parts.
    /// </summary>
    public abstract class ChartManager
    {
        private const string NAME_SEPARATOR = ": ";
        private const string LINE_SEPARATOR = "\n";
        // The chart's shapes lie 2 + 5 points inside its background, where a chart's settings place it when it is redrawn.
        private const float BACKGROUND_MARGIN = 2f + 5f;

        /// <summary>
        /// Gets the prompt of the box in which the user selects the data of a chart.
        /// </summary>
        public static string SelectDataSourcePrompt => Translations.SELECT_DATA_SOURCE;

        /// <summary>
        /// Gets the kind of chart.
        /// </summary>
        public abstract ChartType ChartType { get; }

        /// <summary>
        /// Gets the name of the group of shapes of a chart.
        /// </summary>
        public abstract string ChartShapeName { get; }

        /// <summary>
        /// Gets the name of the shape that shows the chart's title and total.
        /// </summary>
        public abstract string TotalChartShapeName { get; }

        /// <summary>
        /// Gets the name of the chart, as told to the user.
        /// </summary>
        protected string ChartName
        {
            get
            {
                switch (ChartType)
                {
                    case ChartType.BAR:
                        return Translations.MEKKO;
                    case ChartType.SANKEY:
                        return Translations.SANKEY;
                    case ChartType.Tornado:
                        return Translations.TORNADO;
                    case ChartType.WaterfallChart:
                        return "Waterfall";
                    default:
                        return ChartType.ToString();
                }
            }
        }

        /// <summary>
        /// Gets the title of the box in which the user selects the data of a chart.
        /// </summary>
        protected string RangeSelectionTitle
        {
            get
            {
                switch (ChartType)
                {
                    case ChartType.BAR:
                        return Translations.MEKKO_CHART;
                    case ChartType.SANKEY:
                        return Translations.SANKEY_CHART;
                    case ChartType.Tornado:
                        return Translations.TORNADO_CHART;
                    case ChartType.WaterfallChart:
                        return Translations.WATERFALL_CHART;
                    default:
                        return ChartName;
                }
            }
        }

        /// <summary>
        /// Gets the name given to a series whose name cell is empty.
        /// </summary>
        protected string BlankSeriesName => "(" + ChartName + ")";

        /// <summary>
        /// Gets the task pane that edits the chart.
        /// </summary>
        protected abstract TaskPaneEnum ChartTaskPaneEnum { get; }

        /// <summary>
        /// Tells whether a shape of the chart gets the chart's borders.
        /// </summary>
        /// <param name="shapeName">The name of the shape.</param>
        /// <returns>True if the shape gets the borders.</returns>
        public abstract bool IsBorderShape(string shapeName);

        /// <summary>
        /// Asks the user for the data and creates a chart.
        /// </summary>
        public abstract void CreateChart();

        /// <summary>
        /// Reads the look of a series from the chart's shapes.
        /// </summary>
        /// <param name="chartSettings">The settings read from the chart.</param>
        /// <param name="selectedIndex">The index of the series.</param>
        /// <returns>The look of the series; null if there is no such series.</returns>
        public abstract PuSeriesSettings GetSeriesInfos(ChartSettings chartSettings, int selectedIndex);

        /// <summary>
        /// Formats a value as the chart's labels show it.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="isThousandsSeparator">True to separate the thousands.</param>
        /// <param name="decimals">The number of decimals.</param>
        /// <returns>The text of the value.</returns>
        public static string GetWeightValue(double value, bool isThousandsSeparator, int decimals)
        {
            return value.ToString((isThousandsSeparator ? "N" : "F") + Math.Max(0, decimals), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Formats the value of a series as the chart's labels show it.
        /// </summary>
        /// <param name="series">The series.</param>
        /// <param name="isThousandsSeparator">True to separate the thousands.</param>
        /// <param name="decimals">The number of decimals.</param>
        /// <returns>The text of the value.</returns>
        public static string GetWeightValue(PuExcelChartSeries series, bool isThousandsSeparator, int decimals)
        {
            return GetWeightValue(series.Value, isThousandsSeparator, decimals);
        }

        /// <summary>
        /// Formats the share of a series as the chart's labels show it (e.g. 12.5%).
        /// </summary>
        /// <param name="series">The series.</param>
        /// <param name="decimals">The number of decimals.</param>
        /// <returns>The text of the share.</returns>
        public static string GetPercentageValue(PuExcelChartSeries series, int decimals)
        {
            return GetPercentageValue(series.Percentage, decimals);
        }

        /// <summary>
        /// Makes the text of a data label: the value, the share, or both (value (share)).
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="isValue">True to show the value.</param>
        /// <param name="isThousandsSeparator">True to separate the thousands of the value.</param>
        /// <param name="decimalsValue">The number of decimals of the value.</param>
        /// <param name="percentage">The share (0 to 1).</param>
        /// <param name="isPercentage">True to show the share.</param>
        /// <param name="decimalsPercentage">The number of decimals of the share.</param>
        /// <returns>The text of the label.</returns>
        public static string GetDataShapeText(double value, bool isValue, bool isThousandsSeparator, int decimalsValue,
                                              double percentage, bool isPercentage, int decimalsPercentage)
        {
            return GetValuesText(value, isValue, isThousandsSeparator, decimalsValue, percentage, isPercentage, decimalsPercentage);
        }

        /// <summary>
        /// Makes the text of a series in the legend: its name, followed by its total and share when asked (name: total (share)).
        /// </summary>
        /// <param name="series">The series.</param>
        /// <param name="isValue">True to show the total.</param>
        /// <param name="decimalsValue">The number of decimals of the total.</param>
        /// <param name="isPercentage">True to show the share.</param>
        /// <param name="decimalsPercentage">The number of decimals of the share.</param>
        /// <param name="isThousandsSeparator">True to separate the thousands of the total.</param>
        /// <returns>The text of the series.</returns>
        public static string GetSeriesShapeText(PuExcelChartSeries series, bool isValue, int decimalsValue, bool isPercentage,
                                                int decimalsPercentage, bool isThousandsSeparator)
        {
            var values = GetValuesText(series.Value, isValue, isThousandsSeparator, decimalsValue, series.Percentage, isPercentage,
                decimalsPercentage);
            return values.Length == 0 ? series.Name : series.Name + NAME_SEPARATOR + values;
        }

        /// <summary>
        /// Makes the text of a category (market): its name, and under it its total and share when asked.
        /// </summary>
        /// <param name="series">The category.</param>
        /// <param name="isName">True to show the name.</param>
        /// <param name="isValue">True to show the total.</param>
        /// <param name="decimalsValue">The number of decimals of the total.</param>
        /// <param name="isPercentage">True to show the share.</param>
        /// <param name="decimalsPercentage">The number of decimals of the share.</param>
        /// <param name="isThousandsSeparator">True to separate the thousands of the total.</param>
        /// <returns>The text of the category.</returns>
        public static string GetMarketShapeText(PuExcelChartSeries series, bool isName, bool isValue, int decimalsValue,
                                                bool isPercentage, int decimalsPercentage, bool isThousandsSeparator)
        {
            var values = GetValuesText(series.Value, isValue, isThousandsSeparator, decimalsValue, series.Percentage, isPercentage,
                decimalsPercentage);
            if (!isName)
            {
                return values;
            }

            return values.Length == 0 ? series.Name : series.Name + LINE_SEPARATOR + values;
        }

        /// <summary>
        /// Makes the text of the chart's title: the title, followed by the chart's total when asked (title: total).
        /// </summary>
        /// <param name="series">The chart's total (its name is the title).</param>
        /// <param name="isValue">True to show the total.</param>
        /// <param name="isThousandsSeparator">True to separate the thousands of the total.</param>
        /// <param name="decimalsValue">The number of decimals of the total.</param>
        /// <returns>The text of the title.</returns>
        public static string GetTotalShapeText(PuExcelChartSeries series, bool isValue, bool isThousandsSeparator, int decimalsValue)
        {
            return isValue ? series.Name + NAME_SEPARATOR + GetWeightValue(series.Value, isThousandsSeparator, decimalsValue) : series.Name;
        }

        /// <summary>
        /// Reads the name of a series from its legend shape (the user may have changed it there).
        /// </summary>
        /// <param name="shape">The legend shape.</param>
        /// <returns>The name.</returns>
        public static string GetSeriesName(IOfficeShape shape)
        {
            return RemoveValuesSuffix(shape.Text);
        }

        /// <summary>
        /// Reads the title of the chart from its title shape (the user may have changed it there).
        /// </summary>
        /// <param name="shape">The title shape.</param>
        /// <returns>The title.</returns>
        public static string GetTotalName(IOfficeShape shape)
        {
            return RemoveValuesSuffix(shape.Text);
        }

        /// <summary>
        /// Reads the name of a category from its shape (the user may have changed it there).
        /// </summary>
        /// <param name="shape">The category's shape.</param>
        /// <returns>The name.</returns>
        public static string GetMarketName(IOfficeShape shape)
        {
            var text = shape.Text ?? string.Empty;
            var end = text.IndexOfAny(new[] { '\r', '\n', '\v' });
            return end < 0 ? text : text.Substring(0, end);
        }

        /// <summary>
        /// Reads the value shown by a data label.
        /// </summary>
        /// <param name="text">The text of the label.</param>
        /// <returns>The value; 0 if the label does not show it.</returns>
        public static double GetDataLabelValue(string text)
        {
            var number = GetNumbers(text).FirstOrDefault(n => !n.IsPercentage);
            return number?.Value ?? 0;
        }

        /// <summary>
        /// Reads the share shown by a data label, in percent.
        /// </summary>
        /// <param name="text">The text of the label.</param>
        /// <returns>The share in percent; 0 if the label does not show it.</returns>
        public static double GetDataLabelPercentage(string text)
        {
            var number = GetNumbers(text).FirstOrDefault(n => n.IsPercentage);
            return number?.Value ?? 0;
        }

        /// <summary>
        /// Tells whether a data label shows its value.
        /// </summary>
        /// <param name="text">The text of the label.</param>
        /// <returns>True if it shows the value.</returns>
        public static bool HasDataLabelValue(string text)
        {
            return GetNumbers(text).Any(n => !n.IsPercentage);
        }

        /// <summary>
        /// Tells whether a data label shows its share.
        /// </summary>
        /// <param name="text">The text of the label.</param>
        /// <returns>True if it shows the share.</returns>
        public static bool HasDataLabelPercentage(string text)
        {
            return GetNumbers(text).Any(n => n.IsPercentage);
        }

        /// <summary>
        /// Gets the default colour of the n-th series: the theme's accent colours in turn.
        /// </summary>
        /// <param name="index">The index of the series.</param>
        /// <param name="colorManager">The colour manager that knows the theme.</param>
        /// <returns>The colour.</returns>
        protected static PuColor GetDefaultColor(int index, IOfficeColorManager colorManager)
        {
            switch (((index % 6) + 6) % 6)
            {
                case 0:
                    return colorManager.ThemeColorAccent1;
                case 1:
                    return colorManager.ThemeColorAccent2;
                case 2:
                    return colorManager.ThemeColorAccent3;
                case 3:
                    return colorManager.ThemeColorAccent4;
                case 4:
                    return colorManager.ThemeColorAccent5;
                default:
                    return colorManager.ThemeColorAccent6;
            }
        }

        /// <summary>
        /// Gets the text of the progress shown while a chart is made.
        /// </summary>
        /// <param name="chartSettings">The settings of the chart.</param>
        /// <returns>The text.</returns>
        protected string GetProgressMessage(ChartSettings chartSettings)
        {
            return Translations.CREATING_X_CHART.Replace(" x ", " " + ChartName + " ");
        }

        /// <summary>
        /// Gets a new name for the range that holds the data of a chart.
        /// </summary>
        /// <returns>The name.</returns>
        protected string GetRangeName()
        {
            return ChartShapeName + "_" + Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// Gets the look of every series of a chart, by series name.
        /// </summary>
        /// <param name="chartSettings">The settings read from the chart.</param>
        /// <returns>The look of the series.</returns>
        protected Dictionary<string, PuSeriesSettings> GetSeriesSettings(ChartSettings chartSettings)
        {
            var seriesSettings = new Dictionary<string, PuSeriesSettings>();
            for (var i = 0; i < chartSettings.Series.Count; i++)
            {
                var infos = GetSeriesInfos(chartSettings, i);
                if (infos?.Name != null && !seriesSettings.ContainsKey(infos.Name))
                {
                    seriesSettings.Add(infos.Name, infos);
                }
            }

            return seriesSettings;
        }

        /// <summary>
        /// Gives a shape of the chart the borders of the chart's settings (white unless black or none is chosen).
        /// </summary>
        /// <param name="chartSettings">The settings of the chart.</param>
        /// <param name="shape">The shape.</param>
        protected void SetShapeBorder(ChartSettings chartSettings, IOfficeShape shape)
        {
            if (chartSettings.ExcelChartIsNoneBordersChecked)
            {
                shape.LineVisible = MsoTriState.msoFalse;
                return;
            }

            shape.LineVisible = MsoTriState.msoTrue;
            shape.LineForeColor = chartSettings.ExcelChartIsBlackBordersChecked ? ColorHelper.BlackColor : ColorHelper.WhiteColor;
        }

        /// <summary>
        /// Reads the chart's title from its title shape.
        /// </summary>
        /// <param name="chartSettings">The settings to fill.</param>
        /// <param name="shape">The group of shapes of the chart.</param>
        protected void InitializeTitle(ChartSettings chartSettings, IOfficeShape shape)
        {
            foreach (var groupShape in shape.GroupItemsOfficeShape)
            {
                if (groupShape.Name == TotalChartShapeName)
                {
                    chartSettings.ExcelChartTitle = GetTotalName(groupShape);
                    return;
                }
            }
        }

        /// <summary>
        /// Reads the chart's borders from its shapes.
        /// </summary>
        /// <param name="chartSettings">The settings to fill.</param>
        /// <param name="shape">The group of shapes of the chart.</param>
        protected void InitializeBorders(ChartSettings chartSettings, IOfficeShape shape)
        {
            var borderShape = shape.GroupItemsOfficeShape.FirstOrDefault(s => IsBorderShape(s.Name));
            if (borderShape == null)
            {
                return;
            }

            var isNone = borderShape.LineVisible == MsoTriState.msoFalse;
            var isBlack = !isNone && borderShape.LineForeColor != null && borderShape.LineForeColor.Equals(ColorHelper.BlackColor);
            chartSettings.ExcelChartIsNoneBordersChecked = isNone;
            chartSettings.ExcelChartIsBlackBordersChecked = isBlack;
            chartSettings.ExcelChartIsWhiteBordersChecked = !isNone && !isBlack;
        }

        /// <summary>
        /// Reads from a shape of the chart whether the values have thousands separators (when its text tells it).
        /// </summary>
        /// <param name="chartSettings">The settings to fill.</param>
        /// <param name="shape">A shape of the chart.</param>
        protected void TryInitializeThousandsSeparator(ChartSettings chartSettings, IOfficeShape shape)
        {
            if (!IsDataLabelShape(shape.Name) && !IsSeriesShape(shape.Name) && !IsCategoryShape(shape.Name) &&
                !IsLegendShape(shape.Name) && shape.Name != TotalChartShapeName)
            {
                return;
            }

            foreach (var number in GetNumbers(shape.Text))
            {
                if (number.HasGroupSeparator)
                {
                    chartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked = true;
                    return;
                }

                if (!number.IsPercentage && Math.Abs(number.Value) >= 1000)
                {
                    chartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked = false;
                    return;
                }
            }
        }

        /// <summary>
        /// Reads from the title shape whether the chart's total is shown.
        /// </summary>
        /// <param name="chartSettings">The settings to fill.</param>
        /// <param name="shape">A shape of the chart.</param>
        protected void TryInitializeChartValuesNumber(ChartSettings chartSettings, IOfficeShape shape)
        {
            if (shape.Name == TotalChartShapeName)
            {
                chartSettings.ExcelChartsTotalsChartValuesNumberIsChecked = HasValuesSuffix(shape.Text);
            }
        }

        /// <summary>
        /// Gets the area of the selected shapes (the chart being made), with a margin: where the chart's background goes.
        /// </summary>
        /// <returns>The area.</returns>
        protected RectangleF GetBackgroundShapeDimension()
        {
            var shapes = GetSelectedShapes();
            if (shapes == null || shapes.Count == 0)
            {
                return RectangleF.Empty;
            }

            var left = shapes.Min(s => s.Left);
            var top = shapes.Min(s => s.Top);
            var right = shapes.Max(s => s.Left + s.Width);
            var bottom = shapes.Max(s => s.Top + s.Height);
            return new RectangleF(left - BACKGROUND_MARGIN, top - BACKGROUND_MARGIN, right - left + 2 * BACKGROUND_MARGIN,
                bottom - top + 2 * BACKGROUND_MARGIN);
        }

        /// <summary>
        /// Selects the data shapes of the selected chart.
        /// </summary>
        protected void SelectData()
        {
            SelectShapes(IsDataShape);
        }

        /// <summary>
        /// Selects the data labels of the selected chart.
        /// </summary>
        protected void SelectDataLabels()
        {
            SelectShapes(IsDataLabelShape);
        }

        /// <summary>
        /// Selects the categories of the selected chart.
        /// </summary>
        protected void SelectCategories()
        {
            SelectShapes(IsCategoryShape);
        }

        /// <summary>
        /// Selects the series of the selected chart.
        /// </summary>
        protected void SelectSeries()
        {
            SelectShapes(IsSeriesShape);
        }

        /// <summary>
        /// Selects the legend of the selected chart.
        /// </summary>
        protected void SelectLegend()
        {
            SelectShapes(IsLegendShape);
        }

        /// <summary>
        /// Tells whether a shape of the chart is a data shape.
        /// </summary>
        /// <param name="shapeName">The name of the shape.</param>
        /// <returns>True for a data shape.</returns>
        protected abstract bool IsDataShape(string shapeName);

        /// <summary>
        /// Tells whether a shape of the chart is a data label.
        /// </summary>
        /// <param name="shapeName">The name of the shape.</param>
        /// <returns>True for a data label.</returns>
        protected abstract bool IsDataLabelShape(string shapeName);

        /// <summary>
        /// Tells whether a shape of the chart is a series shape.
        /// </summary>
        /// <param name="shapeName">The name of the shape.</param>
        /// <returns>True for a series shape.</returns>
        protected abstract bool IsSeriesShape(string shapeName);

        /// <summary>
        /// Tells whether a shape of the chart is a category shape.
        /// </summary>
        /// <param name="shapeName">The name of the shape.</param>
        /// <returns>True for a category shape.</returns>
        protected abstract bool IsCategoryShape(string shapeName);

        /// <summary>
        /// Tells whether a shape of the chart belongs to the legend.
        /// </summary>
        /// <param name="shapeName">The name of the shape.</param>
        /// <returns>True for a legend shape.</returns>
        protected abstract bool IsLegendShape(string shapeName);

        /// <summary>
        /// Unselects the selected shapes.
        /// </summary>
        protected abstract void UnSelectShapes();

        /// <summary>
        /// Gets the first selected shape.
        /// </summary>
        /// <returns>The shape; null if none is selected.</returns>
        protected abstract IOfficeShape GetFirstSelectedShape();

        /// <summary>
        /// Gets the charts of this kind (the shapes named as its group).
        /// </summary>
        /// <returns>The charts.</returns>
        protected abstract List<IOfficeShape> GetShapesWithAlternativeText();

        /// <summary>
        /// Gets the selected shapes.
        /// </summary>
        /// <returns>The shapes.</returns>
        protected abstract List<IOfficeShape> GetSelectedShapes();

        private void SelectShapes(Func<string, bool> isPart)
        {
            var chart = GetFirstSelectedShape();
            if (chart == null || chart.Name != ChartShapeName)
            {
                return;
            }

            UnSelectShapes();
            var first = true;
            foreach (var shape in chart.GroupItemsOfficeShape.Where(s => isPart(s.Name)))
            {
                shape.Select(first);
                first = false;
            }
        }

        private static string GetPercentageValue(double percentage, int decimals)
        {
            return (percentage * 100).ToString("F" + Math.Max(0, decimals), CultureInfo.CurrentCulture) + "%";
        }

        private static string GetValuesText(double value, bool isValue, bool isThousandsSeparator, int decimalsValue,
                                            double percentage, bool isPercentage, int decimalsPercentage)
        {
            var valueText = isValue ? GetWeightValue(value, isThousandsSeparator, decimalsValue) : string.Empty;
            var percentageText = isPercentage ? GetPercentageValue(percentage, decimalsPercentage) : string.Empty;
            if (isValue && isPercentage)
            {
                return valueText + " (" + percentageText + ")";
            }

            return valueText + percentageText;
        }

        private static bool HasValuesSuffix(string text)
        {
            var index = (text ?? string.Empty).LastIndexOf(NAME_SEPARATOR, StringComparison.Ordinal);
            return index >= 0 && IsValuesText(text.Substring(index + NAME_SEPARATOR.Length));
        }

        private static string RemoveValuesSuffix(string text)
        {
            text = text ?? string.Empty;
            return HasValuesSuffix(text) ? text.Substring(0, text.LastIndexOf(NAME_SEPARATOR, StringComparison.Ordinal)) : text;
        }

        private static bool IsValuesText(string text)
        {
            var numbers = GetNumbers(text);
            if (numbers.Count == 0)
            {
                return false;
            }

            var rest = GetNumberRegex().Replace(text, string.Empty);
            return rest.Trim(' ', '(', ')', '%').Length == 0;
        }

        private static List<LabelNumber> GetNumbers(string text)
        {
            var numbers = new List<LabelNumber>();
            if (string.IsNullOrEmpty(text))
            {
                return numbers;
            }

            var format = CultureInfo.CurrentCulture.NumberFormat;
            foreach (Match match in GetNumberRegex().Matches(text))
            {
                var digits = match.Groups["number"].Value;
                var hasGroupSeparator = digits.Contains(format.NumberGroupSeparator);
                if (double.TryParse(digits.Replace(format.NumberGroupSeparator, string.Empty), NumberStyles.Number,
                        format, out var value))
                {
                    numbers.Add(new LabelNumber(value, match.Groups["percent"].Success, hasGroupSeparator));
                }
            }

            return numbers;
        }

        private static Regex GetNumberRegex()
        {
            var format = CultureInfo.CurrentCulture.NumberFormat;
            var group = Regex.Escape(format.NumberGroupSeparator);
            var decimalSeparator = Regex.Escape(format.NumberDecimalSeparator);
            return new Regex(@"(?<number>-?\d+(?:" + group + @"\d{3})*(?:" + decimalSeparator + @"\d+)?)(?<percent>%)?");
        }

        private sealed class LabelNumber
        {
            public LabelNumber(double value, bool isPercentage, bool hasGroupSeparator)
            {
                Value = value;
                IsPercentage = isPercentage;
                HasGroupSeparator = hasGroupSeparator;
            }

            public double Value { get; }

            public bool IsPercentage { get; }

            public bool HasGroupSeparator { get; }
        }
    }
}
