using System;
using GalaSoft.MvvmLight;
using PuCommon.Model.Logging;
using SelveRel.Office;

namespace PowerUser.Model.Library.Charts.Contextual
{
    /// <summary>
    /// The base of the Gantt charts of the library edited in a contextual window: the dates the chart shows (the span of its
    /// value axis) and whether it shows today. A change of the dates refreshes the chart's workbook and is counted.
    /// </summary>
    public abstract class BaseGanttChart : ObservableObject
    {
        private bool _isShowToday;
        private bool _isUpdated;

        /// <summary>
        /// Gets or sets the first date shown.
        /// </summary>
        public DateTime DateFrom
        {
            get => DateTime.FromOADate(ValueAxis.MinimumScale);
            set
            {
                if (value != DateFrom)
                {
                    ValueAxis.MinimumScale = value.ToOADate();
                    OnDatesChanged(nameof(DateFrom));
                }
            }
        }

        /// <summary>
        /// Gets or sets the last date shown.
        /// </summary>
        public DateTime DateTo
        {
            get => DateTime.FromOADate(ValueAxis.MaximumScale);
            set
            {
                if (value != DateTo)
                {
                    ValueAxis.MaximumScale = value.ToOADate();
                    OnDatesChanged(nameof(DateTo));
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether today can be shown: it lies between the dates.
        /// </summary>
        public bool CanShowToday => DateTime.Today >= DateFrom.Date && DateTime.Today <= DateTo.Date;

        /// <summary>
        /// Gets or sets a value indicating whether today is shown.
        /// </summary>
        public bool IsShowToday
        {
            get => _isShowToday && CanShowToday;
            set
            {
                if (Set(ref _isShowToday, value))
                {
                    RefreshWorkbook();
                    _isUpdated = true;
                }
            }
        }

        /// <summary>
        /// Ends the edition of the chart: counts it once if it was changed.
        /// </summary>
        public void EndUpdate()
        {
            if (!_isUpdated)
            {
                return;
            }

            _isUpdated = false;
            UpdateGanttUpdateFeatureUsage();
            LogHelper.Information($"Gantt chart of '{GetDataSheetName()}' updated");
        }

        /// <summary>
        /// Gets the value axis of the chart, whose span holds the dates.
        /// </summary>
        protected abstract IOfficeAxis ValueAxis { get; }

        /// <summary>
        /// Counts an update of the Gantt chart.
        /// </summary>
        protected abstract void UpdateGanttUpdateFeatureUsage();

        /// <summary>
        /// Recalculates the chart's workbook.
        /// </summary>
        protected abstract void RefreshWorkbook();

        /// <summary>
        /// Gets the name of the sheet that holds the chart's data.
        /// </summary>
        /// <returns>The name.</returns>
        protected abstract string GetDataSheetName();

        private void OnDatesChanged(string propertyName)
        {
            RaisePropertyChanged(propertyName);
            RaisePropertyChanged(nameof(CanShowToday));
            RaisePropertyChanged(nameof(IsShowToday));
            RefreshWorkbook();
            _isUpdated = true;
        }
    }
}
