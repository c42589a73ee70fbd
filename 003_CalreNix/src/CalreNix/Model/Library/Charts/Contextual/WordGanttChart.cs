/*
 * Wraps a Word chart as a Gantt chart for BaseGanttChart, backed by the chart's embedded Excel
 * workbook. The constructor activates the chart data, keeps the workbook, its Excel application
 * and the name of its first sheet, and subscribes to that application's WorkbookBeforeClose. When
 * that workbook closes, the handler unsubscribes, drops the application reference and raises
 * WorkbookClosed. After that, RefreshWorkbook does nothing. The base class drives the work through
 * the overrides for refresh, data sheet name, value axis and usage tracking.
 */
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.Word;
using PowerUser.Model.Library.Charts.Contextual;
using PuCommon.Model.Notifications;
using SelveRel.Office;
using SelveRel.Office.Charts;
using SelveRel.Word;
using Application = Microsoft.Office.Interop.Excel.Application;

namespace CalreNix.Model.Library.Charts.Contextual
{
    internal sealed class WordGanttChart : BaseGanttChart
    {
        private readonly Microsoft.Office.Interop.Word.Chart _ganttChart;
        private readonly int _ganttShapeId;
        private readonly IOfficeUndoService _officeUndoService;
        private readonly IOfficeColorManager _officeColorManager;
        private readonly INotificationManager _notificationManager;
        private string _sheetName;
        private Application _excelApplication;
        private Workbook _workbook;

        public WordGanttChart(Microsoft.Office.Interop.Word.Chart ganttChart, int ganttShapeId, IOfficeColorManager officeColorManager,
                              IOfficeUndoService officeUndoService, INotificationManager notificationManager)
        {
            _ganttChart = ganttChart;
            _ganttShapeId = ganttShapeId;
            _officeColorManager = officeColorManager;
            _officeUndoService = officeUndoService;
            _notificationManager = notificationManager;

            // The chart data is activated before ChartData.Workbook is read, so that the embedded
            // workbook is open and can be reached.
            _ganttChart.ChartData.Activate();
            var workbook = (Workbook)_ganttChart.ChartData.Workbook;
            _workbook = workbook;
            _excelApplication = workbook.Application;
            // The event fires for every workbook closed in this Excel instance, so the handler has
            // to filter by workbook.
            _excelApplication.WorkbookBeforeClose += OnWorkbookBeforeClose;
            InitializeGanttChartSheetName(workbook);
        }

        public event EmbeddedWorkbookClosedEventHandler WorkbookClosed;

        /// <summary>
        /// Each read builds a fresh WordChart wrapper and asks it for the primary value axis.
        /// </summary>
        protected override IOfficeAxis ValueAxis => new WordChart(_ganttChart, _officeUndoService, _officeColorManager).GetAxis(AxisType.Value, AxisGroup.Primary);

        private void OnWorkbookBeforeClose(Workbook workbook, ref bool cancel)
        {
            // Other workbooks closing in the same Excel instance are ignored.
            if (workbook != _workbook)
            {
                return;
            }
            _excelApplication.WorkbookBeforeClose -= OnWorkbookBeforeClose;
            // Clearing the reference turns RefreshWorkbook into a no-op once the workbook is gone.
            _excelApplication = null;
            WorkbookClosed?.Invoke(this, System.EventArgs.Empty);
        }

 private void InitializeGanttChartSheetName(Workbook workbook)
        {
            // Sheets is 1-based, so this reads the first sheet. The name is captured once, so a
            // later rename is not picked up.
            _sheetName = workbook.Sheets[1].Name;
        }

        /// <summary>
        /// Compares against the shape id fixed at construction.
        /// </summary>
        public bool IsGanttShapeId(int shapeId)
        {
            return shapeId == _ganttShapeId;
        }

        protected override void RefreshWorkbook()
        {
            _excelApplication?.Calculate();
        }

        protected override void UpdateGanttUpdateFeatureUsage()
        {
            // Records one use of the Word Gantt update feature.
            PowerUser.Model.FeatureUsages.FeatureUsageHelper.Update("WORD.LIBRARY.CHARTS.GANTT.UPDATE", 1);
        }

        protected override string GetDataSheetName()
        {
            return _sheetName;
        }
    }
}
