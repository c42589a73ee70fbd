/*
 * Finds the IOfficeChart that owns the current Excel selection or a given chart element. A
 * selected Chart is wrapped directly, while a selected Series or SeriesCollection goes through the
 * ancestor search. Every TryGetChartAncestor overload ends in one dynamic walk up the Parent
 * chain; shapes pass their Id and the others pass -1. The walk stops at a Chart, at a Worksheet,
 * where embedded charts are scanned for a sub-shape with that id, or at the Application. Any
 * exception during the walk is logged and returned as false.
 */
using System;
using System.Linq;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using PuCommon.Model.Logging;
using SelveRel.Office;
using Chart = Microsoft.Office.Interop.Excel.Chart;
using Series = Microsoft.Office.Interop.Excel.Series;
using SeriesCollection = Microsoft.Office.Core.SeriesCollection;
using Shape = Microsoft.Office.Interop.Excel.Shape;
using Application = Microsoft.Office.Interop.Excel.Application;

namespace SelveRel.Excel;

public static class ExcelChartHelper
{
    public static bool TryGetSelectedChart(IExcelApplication excelApplication, 
        IOfficeColorManager colorManager, out IOfficeChart chart)
    {
        object selection = excelApplication.Selection;
        if (selection is Series selectedSeries)
        {
            return TryGetChartAncestor(selectedSeries, colorManager, out chart);
        }

        if (selection is SeriesCollection selectedSeriesCollection)
        {
            return TryGetChartAncestor(selectedSeriesCollection, colorManager, out chart);
        }

        if (selection is Chart selectedChart)
        {
            chart = new ExcelChart(selectedChart, colorManager);
            return true;
        }

        chart = null;
        return false;
    }

    public static bool TryGetChartAncestor(IOfficeShape chartChild, IOfficeColorManager colorManager,
        out IOfficeChart chart)
    {
        // The shape's Id is carried along so that, if the walk reaches a worksheet, the chart
        // holding this shape can be picked out.
        return TryGetChartAncestor(chartChild, chartChild.Id, colorManager, out chart);
    }

    private static bool TryGetChartAncestor(Series chartChild,
        IOfficeColorManager colorManager,
        out IOfficeChart chart)
    {
        // A series has no shape id here, so -1 is passed; the worksheet branch then looks for a
        // chart shape whose ID is -1.
        return TryGetChartAncestor(chartChild, -1, colorManager, out chart);
    }

    private static bool TryGetChartAncestor(SeriesCollection chartChild,
        IOfficeColorManager colorManager,
        out IOfficeChart chart)
    {
        return TryGetChartAncestor(chartChild, -1, colorManager, out chart);
    }

    public static bool TryGetChartAncestor(IOfficeSeries chartChild, 
        IOfficeColorManager colorManager, out IOfficeChart chart)
    {
        return TryGetChartAncestor(chartChild, -1, colorManager, out chart);
    }

    /// <summary>
    /// Taking dynamic lets Parent be resolved at run time, so one loop serves each of the child
    /// types.
    /// </summary>
    private static bool TryGetChartAncestor(dynamic chartChild, int chartChildId,
        IOfficeColorManager colorManager, out IOfficeChart chart)
    {
        chart = null;

        if (chartChild == null)
        {
            return false;
        }

        // The search starts from the child's parent, so the child itself is never tested as a
        // Chart.
        dynamic parent = chartChild.Parent;
        try
        {
            while (chart == null)
            {
                if (parent is Chart selectedChart)
                {
                    chart = new ExcelChart(selectedChart, colorManager);
                }
                else if (parent is Worksheet worksheet)
                {
                    // A match on the sheet ends the loop with the chart set; no match means this
                    // sheet was the last place to look.
                    if (TryFindChartFromSheet(chartChildId, worksheet, colorManager, out chart))
                    {
                        break;
                    }

                    return false;
                }
                else if (parent is Application)
                {
                    // application was the last parent checked, if the child does not have a chart by this point, 
                    // we've checked all ancestors and didn't find it
                    return false;
                }
                else if (parent.Parent != null)
                {
                    parent = parent.Parent;
                }
                else
                {
                    break;
                }
            }

            return true;
        }
        catch (Exception ex)
        {
            // The error is logged and turned into false, so callers get a failed lookup instead of
            // an exception.
            LogHelper.Error(ex, "");
            return false;
        }
    }

    private static bool TryFindChartFromSheet(int chartSubShapeId, Worksheet sheet, IOfficeColorManager colorManager,
        out IOfficeChart chart)
    {
        chart = null;
        // Shapes are scanned in order, and the first embedded chart holding a sub-shape with the
        // id wins.
        foreach (Shape shape in sheet.Shapes)
        {
            // HasChart is checked first so that shape.Chart is read only on shapes that hold a
            // chart.
            if (shape.HasChart == Microsoft.Office.Core.MsoTriState.msoTrue
                && shape.Chart.Shapes.Cast<Shape>().Any(chartShape => chartShape.ID == chartSubShapeId))
            {
                chart = new ExcelChart(shape.Chart, colorManager);
            }

            if (chart != null)
            {
                break;
            }
        }

        return chart != null;
    }
}
