/*
 * Describes a chart: its series and chart type, the shapes on it and its axes. Axes are looked up
 * by an AxisType together with an AxisGroup, with HasAxis as a check beside GetAxis. NewSeries
 * creates a series, while AddShape and AddLine place new shapes using float positions and sizes.
 */
namespace SelveRel.Office
{
    using System.Collections.Generic;

    using SelveRel.Office.Charts;
    
    using Microsoft.Office.Core;

    public interface IOfficeChart
    {
        IEnumerable<IOfficeSeries> SeriesCollection { get; }

        XlChartType ChartType { get; }

        IOfficeShape GetShape(string name);

        IEnumerable<IOfficeShape> GetAllShapes();

        IOfficeShape AddShape(MsoAutoShapeType shapeType, float left, float top, float width, float height);

        IOfficeShape AddLine(float beginX, float beginY, float endX, float endY);

        bool HasAxis(AxisType axisType, AxisGroup axisGroup);

        IOfficeAxis GetAxis(AxisType axisType, AxisGroup axisGroup);

        IOfficeSeries NewSeries();
    }
}
