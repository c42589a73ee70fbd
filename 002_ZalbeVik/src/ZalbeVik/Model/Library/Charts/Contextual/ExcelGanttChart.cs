/*
 * Adapts an Excel interop chart to the shared Gantt-chart base class. The constructor reads the
 * data sheet name once and wraps the chart, so the base class can reach its primary value axis.
 */
using PowerUser.Model.Library.Charts.Contextual;


using PuCommon.Model.Notifications;
using SelveRel.Excel;
using SelveRel.Office;
using SelveRel.Office.Charts;


namespace ZalbeVik.Model.Library.Charts.Contextual
{
    internal sealed class ExcelGanttChart : BaseGanttChart
    {
        private readonly string _dataSheetName;
        private readonly IOfficeChart _ganttChart;

        public ExcelGanttChart(Microsoft.Office.Interop.Excel.Chart ganttChart, IOfficeColorManager officeColorManager, INotificationManager notificationManager, IExcelApplication excelApplication)
        {
            _dataSheetName = GetDataSheetName(ganttChart);
            _ganttChart = new ExcelChart(ganttChart, officeColorManager);
        }

        protected override IOfficeAxis ValueAxis => _ganttChart.GetAxis(AxisType.Value, AxisGroup.Primary);

        private static string GetDataSheetName(Microsoft.Office.Interop.Excel.Chart ganttChart)
        {
            // The worksheet name comes from the formula of series 1, so the chart needs at least
            // one series. A null name from the parser becomes an empty string, so GetDataSheetName
            // never returns null.
            return new PowerUser.Model.Formulas.SeriesFormulaParser((string)ganttChart.SeriesCollection(1).Formula).SeriesNameWorksheet ?? string.Empty;
        }

        protected override void UpdateGanttUpdateFeatureUsage() => PowerUser.Model.FeatureUsages.FeatureUsageHelper.Update("EXCEL.LIBRARY.CHARTS.GANTT.UPDATE", 1);

        /// <summary>
        /// It has no body, so a call changes nothing in the workbook.
        /// </summary>
        protected override void RefreshWorkbook() { }

        protected override string GetDataSheetName()
        {
            return _dataSheetName;
        }
    }
}
