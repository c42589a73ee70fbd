/*
 * Exposes a Gantt chart's start date, end date and today-marker settings to a contextual window,
 * reading and writing straight through to the BaseGanttChart instance. The chart's PropertyChanged
 * events are relayed so bindings refresh, with DateTo and DateFrom renamed to their string
 * properties. The range hooks Update, Initialize and UpdateColors do nothing here, so Range is
 * never set by Initialize.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using GalaSoft.MvvmLight;
using Microsoft.Office.Interop.Excel;
using PowerUser.Model.Library.Charts.Contextual;
using PowerUser.Model.Office;

namespace ZalbeVik.ViewModels.Contextual
{
    internal class GanttContextualShapeViewModel : ExcelBaseWindowContextualViewModel, IGanttDatesSelection
    {
        private readonly BaseGanttChart _ganttChart;

        public GanttContextualShapeViewModel(BaseGanttChart ganttChart, IOfficeColorProvider colorProvider) : base(colorProvider)
        {
            _ganttChart = ganttChart;
            _ganttChart.PropertyChanged += GanttChartOnPropertyChanged;
            CanClose = true;
        }

        public string DateToStr
        {
            // The getter and setter both use the current culture, so the displayed text parses
            // back. Text that DateTime.Parse cannot read throws FormatException and leaves the
            // chart's date unchanged.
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

        private void GanttChartOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Chart property names other than DateTo and DateFrom are forwarded unchanged.
            // IsShowToday and CanShowToday refresh this way because they share the chart's
            // property names.
            switch (e.PropertyName)
            {
                case nameof(_ganttChart.DateTo):
                    ((ObservableObject)this).RaisePropertyChanged(nameof(DateToStr));
                    break;
                case nameof(_ganttChart.DateFrom):
                    ((ObservableObject)this).RaisePropertyChanged(nameof(DateFromStr));
                    break;
                default:
                    ((ObservableObject)this).RaisePropertyChanged(e.PropertyName);
                    break;
            }
        }

        protected override void UpdateColors()
        {
        }

        protected override void Update()
        {
        }

        public override void Initialize(Range range)
        {
        }
    }
}
