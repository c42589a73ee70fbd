/*
 * Describes one chart series: its name, values and category values as arrays, formula, chart type,
 * fill color, data label font size, error bar settings and data labels, plus access to single
 * points by index. TryGetChartAncestor returns the containing chart through an out parameter, and
 * its bool result says whether one was found.
 */
namespace SelveRel.Office
{
    using System;
    using System.Collections.Generic;
    using Charts;
    using Microsoft.Office.Core;
    using PuCommon.Model.Coloring;

    public interface IOfficeSeries
    {
        string Name { get; }

        Array Values { get; set; }

        Array XValues { get; set; }

        int FillForeColorRgb { get; }

        float DataLabelsFontSize { get; }

        string NumberFormat { get; }

        int PointsCount { get; }

        object Parent { get; }

        EndStyleCap ErrorBarsEndStyle { get; set; }

        PuColor ErrorBarsLineForeColor { get; set; }

        float ErrorBarsLineWeight { get; set; }

        MsoTriState LineVisible { get; set; }

        IEnumerable<IOfficeDataLabel> DataLabels { get; }

        XlChartType ChartType { get; set; }

        string Formula { get; set; }

        IOfficePoint GetPoint(int index);

        bool TryGetChartAncestor(out IOfficeChart chart);

        /// <summary>
        /// amount and minusValues are optional nullable doubles, so a call can leave out either or
        /// both.
        /// </summary>
        void ApplyErrorBar(ErrorBarDirection direction, ErrorBarInclude include, ErrorBarType type, double? amount = null, double? minusValues = null);

        void SetXValuesFormula(string formula);

        void Delete();
    }
}
