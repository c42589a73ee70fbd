/*
 * Wraps a Word interop chart behind the Office.IOfficeChart interface, passing most reads straight
 * through to the underlying chart. Each layout setter for the chart area and plot area calls the
 * undo service's SaveState before writing, and NewSeries, Refresh and Select do the same before
 * acting. The chart area and plot area objects are fetched once and cached for later calls.
 * Series, shapes and axes are handed out as WordSeries, WordChartShape and WordAxis wrappers that
 * get the same undo service and color manager this instance holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Core;
using SelveRel.Word.Extensions;

namespace SelveRel.Word
{
    public class WordChart : Office.IOfficeChart
    {
        /// <summary>
        /// The wrapped interop chart; every member reads or writes through it, and none replaces it
        /// after construction.
        /// </summary>
        private readonly Chart _chart;

        /// <summary>
        /// Not used directly here; it is handed on to every series, shape and axis wrapper this
        /// class creates, so they all share one color manager.
        /// </summary>
        private readonly Office.IOfficeColorManager _colorManager;

        /// <summary>
        /// Shared with every wrapper created here, so their changes and this class's changes go to
        /// the same undo service.
        /// </summary>
        private readonly Office.IOfficeUndoService _undoService;

        /// <summary>
        /// Both stay null until the first GetChartArea or GetPlotArea call fills them, and they are
        /// never cleared afterwards.
        /// </summary>
        private ChartArea _chartArea;
        private PlotArea _plotArea;

        public WordChart(Chart chart, Office.IOfficeUndoService undoService, Office.IOfficeColorManager colorManager)
        {
            _chart = chart;
            _undoService = undoService;
            _colorManager = colorManager;

            // Built once from the same chart and exposed through the HasAxis property; HasDateAxis
            // reads axis presence through it.
            HasAxis = new WordHasAxis(chart);
        }

        public bool HasTitle => _chart.HasTitle;

        public ChartTitle ChartTitle => _chart.ChartTitle;

        public bool HasLegend => _chart.HasLegend;

        public Legend Legend => _chart.Legend;

        public int Type => _chart.Type;

        public ChartData ChartData => _chart.ChartData;

        public WordHasAxis HasAxis { get; }

        public double ChartAreaTop
        {
            get => GetChartArea().Top;
            set
            {
                // SaveState comes before the write, so the undo service is called while the old
                // value is still in place; the getters never call it.
                _undoService.SaveState();
                GetChartArea().Top = value;
            }
        }

        public double ChartAreaLeft
        {
            get => GetChartArea().Left;
            set
            {
                _undoService.SaveState();
                GetChartArea().Left = value;
            }
        }

        public double ChartAreaWidth
        {
            get => GetChartArea().Width;
            set
            {
                _undoService.SaveState();
                GetChartArea().Width = value;
            }
        }

        public double ChartAreaHeight
        {
            get => GetChartArea().Height;
            set
            {
                _undoService.SaveState();
                GetChartArea().Height = value;
            }
        }

        public double PlotAreaTop
        {
            get => GetPlotArea().Top;
            set
            {
                _undoService.SaveState();
                GetPlotArea().Top = value;
            }
        }

        public double PlotAreaLeft
        {
            get => GetPlotArea().Left;
            set
            {
                _undoService.SaveState();
                GetPlotArea().Left = value;
            }
        }

        public double PlotAreaWidth
        {
            get => GetPlotArea().Width;
            set
            {
                _undoService.SaveState();
                GetPlotArea().Width = value;
            }
        }

        public double PlotAreaHeight
        {
            get => GetPlotArea().Height;
            set
            {
                _undoService.SaveState();
                GetPlotArea().Height = value;
            }
        }

        public double PlotAreaInsideTop
        {
            get => GetPlotArea().InsideTop;
            set
            {
                _undoService.SaveState();
                GetPlotArea().InsideTop = value;
            }
        }

        public double PlotAreaInsideLeft
        {
            get => GetPlotArea().InsideLeft;
            set
            {
                _undoService.SaveState();
                GetPlotArea().InsideLeft = value;
            }
        }

        public double PlotAreaInsideWidth
        {
            get => GetPlotArea().InsideWidth;
            set
            {
                _undoService.SaveState();
                GetPlotArea().InsideWidth = value;
            }
        }

        public double PlotAreaInsideHeight
        {
            get => GetPlotArea().InsideHeight;
            set
            {
                _undoService.SaveState();
                GetPlotArea().InsideHeight = value;
            }
        }

        IEnumerable<Office.IOfficeSeries> Office.IOfficeChart.SeriesCollection
        {
            get
            {
                // A new list of new wrappers is built on every read, so two reads give distinct
                // WordSeries objects for the same series.
                var result = new List<Office.IOfficeSeries>();

                int count = _chart.SeriesCollection().Count;
                // Series are indexed from 1, so a count of 3 fetches indices 1, 2 and 3; a count
                // of 0 skips the loop and returns an empty list.
                for (int i = 1; i <= count; i++)
                {
                    Series series = _chart.SeriesCollection(i);
                    result.Add(new WordSeries(series, _undoService, _colorManager));
                }

                return result;
            }
        }

        public XlChartType ChartType => _chart.ChartType;

        public Office.IOfficeShape GetShape(string name)
        {
            // A name that does not match surfaces as ArgumentException or COMException, and both
            // become null, so callers must check for null rather than catch.
            try
            {
                dynamic sh = _chart.Shapes[name];
                return new WordChartShape(sh, _undoService, _colorManager);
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

        public IEnumerable<Office.IOfficeShape> GetAllShapes()
        {
            var result = new List<Office.IOfficeShape>();
            // Every shape is wrapped with the shared services; nothing here calls SaveState, since
            // only reading takes place.
            foreach (dynamic sh in _chart.Shapes)
            {
                result.Add(new WordChartShape(sh, _undoService, _colorManager));
            }
            return result;
        }

        public Office.IOfficeShape AddShape(MsoAutoShapeType shapeType, float left, float top, float width, float height)
        {
            // Unlike NewSeries, neither AddShape nor AddLine calls SaveState before adding to the
            // chart.
            dynamic shape = _chart.Shapes.AddShape(shapeType, left, top, width, height);
            return new WordChartShape(shape, _undoService, _colorManager);
        }

        public Office.IOfficeShape AddLine(float beginX, float beginY, float endX, float endY)
        {
            dynamic shape = _chart.Shapes.AddLine(beginX, beginY, endX, endY);
            return new WordChartShape(shape, _undoService, _colorManager);
        }

        bool Office.IOfficeChart.HasAxis(Office.Charts.AxisType axisType, Office.Charts.AxisGroup axisGroup)
        {
            // Both enums go through the ToWordEnum extensions before indexing the chart, and the
            // result is cast straight to bool.
            var hasAxis = (bool)_chart[axisType.ToWordEnum(), axisGroup.ToWordEnum()];
            return hasAxis;
        }

        public Office.IOfficeAxis GetAxis(Office.Charts.AxisType axisType, Office.Charts.AxisGroup axisGroup)
        {
            // A new WordAxis wrapper is made on every call, even for the same axis type and group.
            return new WordAxis(_chart.Axes(axisType.ToWordEnum(), axisGroup.ToWordEnum()), _undoService, _colorManager);
        }

        public Office.IOfficeSeries NewSeries()
        {
            _undoService.SaveState();
            // SaveState runs before the series is created, and the new series comes back already
            // wrapped with the shared services.
            return new WordSeries((Series)_chart.SeriesCollection().NewSeries(), _undoService, _colorManager);
        }

        /// <summary>
        /// The first call reads _chart.ChartArea and stores it; later calls return the stored
        /// object without going back to the chart.
        /// </summary>
        private ChartArea GetChartArea() => _chartArea ?? (_chartArea = _chart.ChartArea);

        private PlotArea GetPlotArea() => _plotArea ?? (_plotArea = _chart.PlotArea);

        /// <summary>
        /// Returns the raw interop result with no wrapper; the group defaults to primary when none
        /// is given.
        /// </summary>
        public object Axes(object type = null, XlAxisGroup xlAxisGroup = XlAxisGroup.xlPrimary)
        {
            return _chart.Axes(type, xlAxisGroup);
        }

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

            // SaveState runs first, so the undo service is called before the chart redraws.
            _chart.Refresh();
        }

        /// <summary>
        /// Does this chart have a Date Axis?
        /// </summary>       
        /// <returns>bool</returns>
        public bool HasDateAxis()
        {
            //Check the Category or "X" axis
            //CategoryNames won't exist if there are no "X" labels on the chart
            if ((bool)HasAxis[XlAxisType.xlCategory, XlAxisGroup.xlPrimary])
            {
                // Axes are checked in order: category, then series, then value, and the method
                // returns true at the first one whose CategoryType is the time scale.
                dynamic categoryAxis = _chart.Axes(XlAxisType.xlCategory, XlAxisGroup.xlPrimary);
                try
                {
                    // The as int? cast gives null when CategoryType is not a boxed int, so the
                    // comparison is false rather than throwing; an exception while reading the
                    // property is caught and the next axis is checked.
                    if ((categoryAxis.CategoryType as int?) == (int)XlCategoryType.xlTimeScale)
                    {
                        return true;
                    }
                }
                catch (Exception)
                { /*CategoryType may not exist*/}
            }

            //Check for Series or "Z" axis
            if ((bool)HasAxis[XlAxisType.xlSeriesAxis, XlAxisGroup.xlPrimary])
            {
                dynamic seriesAxis = _chart.Axes(XlAxisType.xlSeriesAxis, XlAxisGroup.xlPrimary);
                try
                {
                    if ((seriesAxis.CategoryType as int?) == (int)XlCategoryType.xlTimeScale)
                    {
                        return true;
                    }
                }
                catch (Exception)
                { /*CategoryType may not exist*/ }
            }

            //Check for Value or "Y" axis
            if ((bool)HasAxis[XlAxisType.xlValue, XlAxisGroup.xlPrimary])
            {
                dynamic valueAxis = _chart.Axes(XlAxisType.xlValue, XlAxisGroup.xlPrimary);
                try
                {
                    if ((valueAxis.CategoryType as int?) == (int)XlCategoryType.xlTimeScale)
                    {
                        return true;
                    }
                }
                catch (Exception)
                { /*CategoryType may not exist*/ }
            }
            // Reached when none of the three primary axes exists or reports the time scale,
            // including when each read of CategoryType threw.
            return false;
        }

        /// <summary>
        /// Select chart
        /// </summary>        
        public void Select(object replace = null)
        {
            // SaveState is called even though the call only selects the chart.
            _undoService.SaveState();

            _chart.Select(replace);
        }

        public void SetSourceData(string sourceData)
        {
            // The string goes to the chart unchanged, and no SaveState is called before the source
            // data changes.
            _chart.SetSourceData(sourceData);
        } // public void SetSourceData(string sourceData)
    }
}
