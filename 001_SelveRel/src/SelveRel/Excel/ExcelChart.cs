/*
 * Adapts an Excel interop Chart to IOfficeChart by wrapping its series, shapes and axes in the
 * Excel wrapper types. The color manager given at construction is handed to each ExcelSeries and
 * ExcelShape created here, while ExcelAxis gets none. SeriesCollection and GetAllShapes build
 * their results eagerly, so each call makes fresh wrappers over whatever the chart holds at that
 * moment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using SelveRel.Excel.Extensions;
using SelveRel.Office;
using SelveRel.Office.Charts;
using Chart = Microsoft.Office.Interop.Excel.Chart;
using Series = Microsoft.Office.Interop.Excel.Series;
using Shape = Microsoft.Office.Interop.Excel.Shape;

namespace SelveRel.Excel;

public class ExcelChart : IOfficeChart
{
    private readonly Chart _chart;
    private readonly IOfficeColorManager _colorManager;

    public ExcelChart(Chart chart, IOfficeColorManager colorManager)
    {
        _chart = chart;
        _colorManager = colorManager;
    }

    public IEnumerable<IOfficeSeries> SeriesCollection
    {
        get
        {
            var result = new List<IOfficeSeries>();
            // Type.Missing asks for the whole series collection rather than a single series by
            // index.
            foreach (Series series in _chart.SeriesCollection(Type.Missing))
            {
                result.Add(new ExcelSeries(series, _colorManager));
            }

            return result;
        }
    }

    /// <summary>
    /// The Excel chart-type value is cast by number into the Office Core XlChartType enum.
    /// </summary>
    public Microsoft.Office.Core.XlChartType ChartType => (Microsoft.Office.Core.XlChartType)_chart.ChartType;

    public IOfficeShape GetShape(string name)
    {
        try
        {
            // Either exception from looking up the name yields null, so a shape that cannot be
            // found reads as null to callers.
            return new ExcelShape(_chart.Shapes.Item(name), _colorManager);
        }
        catch (System.ArgumentException)
        {
            return null;
        }
        catch (System.Runtime.InteropServices.COMException)
        {
            return null;
        }
    }

    public IEnumerable<IOfficeShape> GetAllShapes()
    {
        return _chart.Shapes.Cast<Shape>().Select(shape => new ExcelShape(shape, _colorManager)).ToArray();
    }

    public IOfficeShape AddShape(MsoAutoShapeType shapeType, float left, float top, float width, float height)
    {
        return new ExcelShape(_chart.Shapes.AddShape(shapeType, left, top, width, height), _colorManager);
    }

    public IOfficeShape AddLine(float beginX, float beginY, float endX, float endY)
    {
        return new ExcelShape(_chart.Shapes.AddLine(beginX, beginY, endX, endY), _colorManager);
    }

    public bool HasAxis(AxisType axisType, AxisGroup axisGroup)
    {
        return _chart.HasAxis[axisType.ToExcelEnum(), axisGroup.ToExcelEnum()];
    }

    public IOfficeAxis GetAxis(AxisType axisType, AxisGroup axisGroup)
    {
        return new ExcelAxis(_chart.Axes(axisType.ToExcelEnum(), axisGroup.ToExcelEnum()));
    }

    public IOfficeSeries NewSeries()
    {
        // NewSeries returns an object, so it is cast to Series before being wrapped.
        return new ExcelSeries((Series)_chart.SeriesCollection(Type.Missing).NewSeries(), _colorManager);
    }
}
