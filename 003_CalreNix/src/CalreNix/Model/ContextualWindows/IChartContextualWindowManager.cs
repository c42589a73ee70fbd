using PuCommon.Model.Notifications;

namespace CalreNix.Model.ContextualWindows
{
    /// <summary>
    /// Shows the contextual windows of the selected Word charts.
    /// </summary>
    public interface IChartContextualWindowManager
    {
        /// <summary>
        /// Shows the contextual window of a chart that was selected.
        /// </summary>
        /// <param name="chart">The selected chart.</param>
        /// <param name="ganttShapeId">The id of the shape that holds the chart.</param>
        /// <param name="position">Where the chart is on the screen.</param>
        void ChartSelected(Microsoft.Office.Interop.Word.Chart chart, int ganttShapeId, PuPoint position);
    }
}
