/*
 * Wraps a PowerPoint interop chart behind IOfficeChart. Reads go straight to the COM chart, and
 * setters and most mutating calls first call the undo service's SaveState. The chart area and plot
 * area objects are fetched once and reused by all geometry properties. Series, shapes and axes are
 * returned as PptSeries, PptShape and PptAxis wrappers that get the same undo service and color
 * manager, so edits made through them share one undo history. Shape lookup and parent-slide lookup
 * return null instead of throwing when the COM or dynamic call fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using SelveRel.Office;
using SelveRel.Office.Charts;
using SelveRel.Ppt.Extensions;
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;

namespace SelveRel.Ppt
{
    public class PptChart: IOfficeChart
    {
        private readonly Microsoft.Office.Interop.PowerPoint.Chart _chart;
        private readonly IOfficeColorManager _colorManager;
        private readonly IOfficeUndoService _undoService;
        /// <summary>
        /// Both area fields stay null until GetChartArea or GetPlotArea first runs; after that they
        /// keep the same COM object for the life of this wrapper.
        /// </summary>
        private ChartArea _chartArea;
        private PlotArea _plotArea;

        public PptChart(Microsoft.Office.Interop.PowerPoint.Chart chart, IOfficeUndoService undoService, IOfficeColorManager colorManager)
        {
            _chart = chart;
            _undoService = undoService;
            _colorManager = colorManager;
        }

        public bool HasTitle => _chart.HasTitle;
        public ChartTitle ChartTitle => _chart.ChartTitle;
        public bool HasLegend => _chart.HasLegend;
        public Microsoft.Office.Interop.PowerPoint.Legend Legend => _chart.Legend;
        public int Type => _chart.Type;
        public ChartData ChartData => _chart.ChartData;

        /// <summary>
        /// Every geometry setter calls SaveState before assigning, so the saved snapshot holds the
        /// value from before the change; reversing the two steps would record the new value
        /// instead.
        /// </summary>
        public double ChartAreaTop
        {
            get => GetChartArea().Top;
            set {
                _undoService.SaveState();
                GetChartArea().Top = value;
            }
        }

        public double ChartAreaLeft
        {
            get => GetChartArea().Left;
            set {
                _undoService.SaveState();
                GetChartArea().Left = value;
            }
        }

        public double ChartAreaWidth
        {
            get => GetChartArea().Width;
            set {
                _undoService.SaveState();
                GetChartArea().Width = value;
            }
        }

        public double ChartAreaHeight
        {
            get => GetChartArea().Height;
            set {
                _undoService.SaveState();
                GetChartArea().Height = value;
            }
        }

        public double PlotAreaTop
        {
            get => GetPlotArea().Top;
            set {
                _undoService.SaveState();
                GetPlotArea().Top = value;
            }
        }

        public double PlotAreaLeft
        {
            get => GetPlotArea().Left;
            set {
                _undoService.SaveState();
                GetPlotArea().Left = value;
            }
        }

        public double PlotAreaWidth
        {
            get => GetPlotArea().Width;
            set {
                _undoService.SaveState();
                GetPlotArea().Width = value;
            }
        }

        public double PlotAreaHeight
        {
            get => GetPlotArea().Height;
            set {
                _undoService.SaveState();
                GetPlotArea().Height = value;
            }
        }

        /// <summary>
        /// The Inside properties read and write the inner bounds of the plot area, which exclude
        /// axis labels, while PlotAreaTop and its siblings cover the whole plot area.
        /// </summary>
        public double PlotAreaInsideTop
        {
            get => GetPlotArea().InsideTop;
            set {
                _undoService.SaveState();
                GetPlotArea().InsideTop = value;
            }
        }

        public double PlotAreaInsideLeft
        {
            get => GetPlotArea().InsideLeft;
            set {
                _undoService.SaveState();
                GetPlotArea().InsideLeft = value;
            }
        }

        public double PlotAreaInsideWidth
        {
            get => GetPlotArea().InsideWidth;
            set {
                _undoService.SaveState();
                GetPlotArea().InsideWidth = value;
            }
        }

        public double PlotAreaInsideHeight
        {
            get => GetPlotArea().InsideHeight;
            set {
                _undoService.SaveState();
                GetPlotArea().InsideHeight = value;
            }
        }

        /// <summary>
        /// Each read builds a new list of fresh wrappers. The COM series collection is 1-based, so
        /// the loop runs from 1 to count inclusive. With count 3 it reads indices 1, 2 and 3, and a
        /// chart with no series gives an empty list.
        /// </summary>
        IEnumerable<IOfficeSeries> IOfficeChart.SeriesCollection
        {
            get
            {
                var seriesList = new List<IOfficeSeries>();
                int count = _chart.SeriesCollection().Count;
                for (int index = 1; index <= count; index++)
                {
                    seriesList.Add(new PptSeries(_chart.SeriesCollection(index), _undoService, _colorManager));
                }
                return seriesList;
            }
        }
        public Microsoft.Office.Core.XlChartType ChartType => _chart.ChartType;

        /// <summary>
        /// Looking up a name that is not on the chart makes the interop indexer throw, so both
        /// exception types are mapped to null and callers must check for null.
        /// </summary>
        public IOfficeShape GetShape(string name)
        {
            try
            {
                return new PptShape(_chart.Shapes[name], _undoService, _colorManager);
            }
            catch (ArgumentException)
            {
                return null;
            }
            catch (COMException)
            {
                return null;
            }
        }

        public IEnumerable<IOfficeShape> GetAllShapes()
        {
            // ToArray wraps every shape once, at call time, so enumerating the result again does
            // not repeat the COM calls.
            return _chart.Shapes.Cast<Shape>().Select(shape => new PptShape(shape, _undoService, _colorManager)).ToArray();
        }

        public IOfficeShape AddShape(MsoAutoShapeType shapeType, float left, float top, float width, float height)
        {
            return new PptShape(_chart.Shapes.AddShape(shapeType, left, top, width, height), _undoService, _colorManager);
        }

        public IOfficeShape AddLine(float beginX, float beginY, float endX, float endY)
        {
            return new PptShape(_chart.Shapes.AddLine(beginX, beginY, endX, endY), _undoService, _colorManager);
        }

        public bool HasAxis(AxisType axisType, AxisGroup axisGroup)
        {
            // This indexer is the interop form of the chart's HasAxis property, with both enums
            // converted to their PowerPoint equivalents.
            return _chart[axisType.ToPptEnum(), axisGroup.ToPptEnum()];
        }

        public IOfficeAxis GetAxis(AxisType axisType, AxisGroup axisGroup)
        {
            // Axes returns an untyped object, so it is cast to the interop Axis before wrapping.
            return new PptAxis((Microsoft.Office.Interop.PowerPoint.Axis)_chart.Axes(axisType.ToPptEnum(), axisGroup.ToPptEnum()), _undoService, _colorManager);
        }

        public IOfficeSeries NewSeries()
        {
            _undoService.SaveState();
            // SaveState runs before the series is added, so an undo can remove it. NewSeries
            // returns an untyped object, which is cast to Series.
            return new PptSeries((Microsoft.Office.Interop.PowerPoint.Series)_chart.SeriesCollection().NewSeries(), _undoService, _colorManager);
        }

        /// <summary>
        /// The null-coalescing assignment caches the interop area on the first call, and later
        /// calls return the stored object.
        /// </summary>
        private ChartArea GetChartArea() => _chartArea ?? (_chartArea = _chart.ChartArea);

        private PlotArea GetPlotArea() => _plotArea ?? (_plotArea = _chart.PlotArea);

        /// <summary>
        /// Both overloads return the raw COM collection or series unwrapped, so changes made
        /// through them skip SaveState.
        /// </summary>
        public object SeriesCollection()
        {
            return _chart.SeriesCollection();
        }

        public object SeriesCollection(object index)
        {
            return _chart.SeriesCollection(index);
        }

        public void Refresh()
        {
            _undoService.SaveState();
            _chart.Refresh();
        }

        /// <summary>
        /// Parent is resolved dynamically, so a level that has no Parent member throws
        /// RuntimeBinderException, which is mapped to null.
        /// </summary>
        public Microsoft.Office.Interop.PowerPoint.Slide GetParentSlide()
        {
            if (_chart == null)
                return null;

            Microsoft.Office.Interop.PowerPoint.Slide parentSlide = null;
            try
            {
                var parent = _chart.Parent;
                // Each step tests the parent of the current object and then moves up one level, so
                // _chart.Parent itself is never tested as a slide. For chart to A to B, the first
                // pass returns B if B is a Slide, and the loop ends with null once the chain runs
                // out.
                while (parentSlide == null && parent != null)
                {
                    parentSlide = parent.Parent as Microsoft.Office.Interop.PowerPoint.Slide;
                    parent = parent.Parent;
                }
            }
            catch (Microsoft.CSharp.RuntimeBinder.RuntimeBinderException)
            {
                return null;
            }
            catch (COMException)
            {
                return null;
            }

            return parentSlide;
        }

        /// <summary>
        /// Checks the primary category, series and value axes in that order and returns true for
        /// the first one whose CategoryType is time scale.
        /// </summary>
        public bool HasDateAxis()
        {
            // The existence check sits outside the try, so an exception from it is not swallowed.
            if (_chart[XlAxisType.xlCategory])
            {
                dynamic primaryAxis = _chart.Axes(XlAxisType.xlCategory, XlAxisGroup.xlPrimary);
                try
                {
                    // Reading CategoryType can throw on an axis that does not support it. The
                    // catch swallows that so the next axis is still checked.
                    if (primaryAxis.CategoryType == (int)Microsoft.Office.Interop.PowerPoint.XlCategoryType.xlTimeScale)
                    {
                        return true;
                    }
                }
                catch (Exception)
                {
                   //do nothing
                }
            }

            if (_chart[XlAxisType.xlSeriesAxis])
            {
                dynamic primaryAxis = _chart.Axes(XlAxisType.xlSeriesAxis, XlAxisGroup.xlPrimary);
                try
                {
                    if (primaryAxis.CategoryType == (int)Microsoft.Office.Interop.PowerPoint.XlCategoryType.xlTimeScale)
                    {
                        return true;
                    }
                }
                catch (Exception)
                {
                    //do nothing
                }
            }

            if (_chart[XlAxisType.xlValue])
            {
                dynamic primaryAxis = _chart.Axes(XlAxisType.xlValue, XlAxisGroup.xlPrimary);
                try
                {
                    if (primaryAxis.CategoryType == (int)Microsoft.Office.Interop.PowerPoint.XlCategoryType.xlTimeScale)
                    {
                        return true;
                    }
                }
                catch (Exception)
                {
                    //do nothing
                }
            }

            return false;
        }

        /// <summary>
        /// The replace argument is forwarded unchanged, including when it is null.
        /// </summary>
        public void Select(object replace = null)
        {
            _undoService.SaveState();
            _chart.Select(replace);
        }

        /// <summary>
        /// The source-data string is passed straight to the interop SetSourceData after the undo
        /// state is saved.
        /// </summary>
        public void SetSourceData(string sourceData)
        {
            _undoService.SaveState();
            _chart.SetSourceData(sourceData);
        }
    }
}
