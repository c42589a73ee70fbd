/*
 * Classifies Excel charts by numeric chart type, probes properties whose reads may throw, builds a
 * text key from series formulas, and finds the worksheet shape that hosts a chart. The public
 * TryGetParentShape gets the active worksheet and passes the chart's hash code to a private
 * overload that scans that sheet's shapes. Several members turn exceptions into false or a partial
 * result rather than letting them escape.
 */
using System;
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.Office.Interop.Excel;
using PuCommon.Model.Logging;

namespace SelveRel.Excel.Extensions
{
	/// <summary>
	/// 
	/// </summary>
	public static class ChartExtension
	{
		/// <summary>
		/// These values are compared with ChartType by cast; 117 to 123 form the contiguous range
		/// that IsExtendedChart tests.
		/// </summary>
		public const int TREE_MAP_CHART_ID = 117;
		public const int STATISTICAL_CHART_ID = 118;
		public const int WATER_FALL_CHART_ID = 119;
		public const int PARETO_ID = 120;
		public const int BOX_AND_WHISKER_ID = 121;
		public const int SUN_BURST_ID = 122;
		public const int FUNNEL_CHART_ID = 123;
		public const int MAP_CHART_ID = 140;

    /// <summary />
    public static bool IsTreeMapChart(this Chart chart)
    {
      return chart.ChartType == (XlChartType)TREE_MAP_CHART_ID;
    }

    /// <summary />
    public static bool IsMapChart(this Chart chart)
    {
      return chart.ChartType == (XlChartType)MAP_CHART_ID;
    }

    /// <summary />
    /// Check this article for some extended chart enums: https://support.office.com/en-us/article/new-chart-types-in-office-2016-e5855eb1-f006-4525-8209-4a54bf47cdb0
    public static bool IsExtendedChart(this Chart chart)
    {
      // Inclusive range plus one extra value: a type of 120 is extended, 130 is not, and 140 is.
      return (TREE_MAP_CHART_ID <= (int)chart.ChartType && (int)chart.ChartType <= FUNNEL_CHART_ID) || (int)chart.ChartType == MAP_CHART_ID;
    }

    /// <summary />
    /// This extension method should help catch the abscissa axis bugs.
    public static bool HasAbscissaAxis(this Chart chart)
    {
      var type = (int)chart.ChartType;
      var isStockHighLowCloseChart = type == 88;
      var result = !isStockHighLowCloseChart && !IsExtendedChart(chart);
      return result;
    }

    public static bool CanHaveDataLabels(this Chart chart)
    {
      var type = (int)chart.ChartType;
      // Types 83 to 86 inclusive give false, and all other types give true.
      var isSurfaceChart = type >= 83 && type <= 86;
      var result = !isSurfaceChart;
      return result;
    }

    /// <summary />
    public static bool IsLayoutChart(this Chart chart)
    {
      try
      {
        // Any exception while reading PivotLayout counts as not a layout chart.
        return chart.PivotLayout != null;
      }
      catch
      {
        return false;
      }
    }

    /// <summary />
    public static string GetExcelFormulaHash(this Chart shapeChart)
    {
      var result = string.Empty;
      try
      {
        var i = 1;
        var series = (SeriesCollection)shapeChart.SeriesCollection();
        // Series are 1-based and i < 100 caps the key at 99 formulas; with 3 series the key is
        // formulas 1, 2 and 3 joined with no separator.
        while (i < 100 && i <= series.Count)
        {
          result += series.Item(i++).Formula;
        }

        return result;
      }
      catch (Exception)
      {
        // Keeps whatever was joined before the failure, and is empty if the first read failed.
        return result;
      }
    }

    public static bool TryGetParentShape(this Chart chart, IExcelApplication excelApplication, out Shape shape)
    {
      Worksheet activeSheet;
      try
      {
        activeSheet = excelApplication.ActiveWorkbook.ActiveSheet;
      }
      catch (InvalidCastException)
      {
        // A sheet that can't be taken as a Worksheet yields false without logging.
        shape = null;
        return false;
      }

      try
      {
        if (TryGetParentShape(chart.GetHashCode(), activeSheet, out shape))
        {
          return true;
        }
      }
      catch (Exception ex)
      {
        LogHelper.Error(ex);
      }
      shape = null;
      return false;
    }

    private static bool TryGetParentShape(int hashCode, Worksheet worksheet, out Shape shape)
    {
      try
      {
        // Returns the first shape holding a chart whose hash code matches; shapes without a chart
        // are skipped.
        foreach (var s in worksheet.Shapes)
        {
          if (s is Shape sh)
            if (sh.HasChart == Microsoft.Office.Core.MsoTriState.msoTrue)
              if (sh.Chart.GetHashCode() == hashCode)
              {
                shape = sh;
                return true;
              }
        }
        shape = null;
        return false;
      }
      catch (ArgumentException)
      { // This catch was added as a hotfix after an argument exception regarding the format of the value parameter
        shape = null;
        return false;
      }
    }

  }
}
