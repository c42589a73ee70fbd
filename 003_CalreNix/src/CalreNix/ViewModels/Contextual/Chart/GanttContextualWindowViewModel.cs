/*
 * Backs a contextual window for a Word Gantt chart and binds the date strings and the show-today
 * flag straight to the WordGanttChart it wraps. The constructor subscribes to the chart's
 * WorkbookClosed and PropertyChanged events. Chart changes are re-raised under this view model's
 * property names, and a closed workbook closes the window through the UI dispatcher. BeforeClose
 * ends the chart's update and unsubscribes from WorkbookClosed, and MustClose uses the current
 * Word selection to decide whether the window should stay open.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using PowerUser.Model.Library.Charts.Contextual;
using PowerUser.Model.Office;
using PowerUser.ViewModels.Contextual;
using CalreNix.Model.Library.Charts.Contextual;
using PuCommon.Model.Helpers;
using W = Microsoft.Office.Interop.Word;

namespace CalreNix.ViewModels.Contextual.Chart
{
    class GanttContextualWindowViewModel : BaseWindowContextualViewModel, IGanttDatesSelection
    {
        #region methods
        public GanttContextualWindowViewModel(WordGanttChart ganttChart, IOfficeColorProvider colorProvider) : base(colorProvider)
        {
            _ganttChart = ganttChart;
            _ganttChart.WorkbookClosed += GanttChartOnWorkbookClosed;
            _ganttChart.PropertyChanged += GanttChartOnPropertyChanged;
            CanClose = true;
        }
        #endregion //methods

        #region properties
        public string DateToStr
        {
            // Dates are shown in the current culture. DateTime.Parse also reads the current
            // culture and throws on text it cannot parse, so an invalid entry fails in the setter
            // and leaves the chart unchanged.
            get => _ganttChart.DateTo.ToString(CultureInfo.CurrentCulture);
            set => _ganttChart.DateTo = DateTime.Parse(value);
        }

        public string DateFromStr
        {
            get => _ganttChart.DateFrom.ToString(CultureInfo.CurrentCulture);
            set => _ganttChart.DateFrom = DateTime.Parse(value);
        }

        public bool CanShowToday => _ganttChart.CanShowToday;
        public bool IsShowToday
        {
            get => _ganttChart.IsShowToday;
            set => _ganttChart.IsShowToday = value;
        }
        #endregion //properties

        #region event treatment
        private void GanttChartOnWorkbookClosed(object sender, EventArgs e)
        {
            // Close is run through the dispatcher's UI-thread helper instead of directly on the
            // thread that raised the event.
            DispatcherContext.Dispatcher.ExecuteOnUIThread(Close);
        }

        private void GanttChartOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The chart's DateTo and DateFrom changes are re-raised as the string properties bound
            // here. Any other name passes through unchanged, for example IsShowToday, which this
            // class exposes under the same name.
            switch (e.PropertyName)
            {
                case nameof(WordGanttChart.DateTo):
                    RaisePropertyChanged(nameof(DateToStr));
                    break;
                case nameof(WordGanttChart.DateFrom):
                    RaisePropertyChanged(nameof(DateFromStr));
                    break;
                default:
                    RaisePropertyChanged(e.PropertyName);
                    break;
            }
        }
        #endregion //event treatment

        #region overrides
        protected override void UpdateColors()
        {
        }

        protected override void Update()
        {
        }

        public override void BeforeClose()
        {
            _ganttChart.EndUpdate();
            _ganttChart.WorkbookClosed -= GanttChartOnWorkbookClosed;
        }

        /// <summary>
        /// Returns false only when a floating or inline shape in the selection belongs to the Gantt
        /// chart. A null selection, a selection with no such shape, or any exception while reading
        /// the selection all return true.
        /// </summary>
        public bool MustClose(W.Selection selection)
        {
            try
            {
                if (selection == null)
                {
                    return true;
                }

                if (selection.ShapeRange.Count > 0)
                {
                    foreach (W.Shape shape in selection.ShapeRange)
                    {
                        if (_ganttChart.IsGanttShapeId(shape.ID))
                        {
                            return false;
                        }
                    }
                }

                if (selection.InlineShapes.Count > 0)
                {

                    // Inline shapes are matched by their AnchorID, whereas floating shapes are
                    // matched by their ID.
                    foreach (W.InlineShape inlineShape in selection.InlineShapes)
                    {
                        if (_ganttChart.IsGanttShapeId(inlineShape.AnchorID))
                        {
                            return false;
                        }
                    }
                }
            }
            catch
            {
                // ignored
            }

            return true;
        }
        #endregion //overrides

        #region variables
        private readonly WordGanttChart _ganttChart;
        #endregion //variables
    }
}
