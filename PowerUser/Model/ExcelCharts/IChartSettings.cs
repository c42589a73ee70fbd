namespace PowerUser.Model.ExcelCharts
{
    /// <summary>
    /// The options of a Power-user Excel chart, as a chart task pane edits them.
    /// </summary>
    public interface IChartSettings
    {
    }
}
