namespace PowerUser.Model.TaskPane
{
    /// <summary>
    /// The task panes of the add-ins.
    /// </summary>
    public enum TaskPaneEnum
    {
        /// <summary>
        /// The library task pane (templates, icons, pictures, charts, ...).
        /// </summary>
        Library,

        /// <summary>
        /// The maps task pane.
        /// </summary>
        Maps,

        /// <summary>
        /// The tab explorer task pane (the open workbooks or documents as tabs).
        /// </summary>
        TabExplorer,

        /// <summary>
        /// The task pane that edits a Mekko chart.
        /// </summary>
        MekkoChart,

        /// <summary>
        /// The task pane that edits a Sankey chart.
        /// </summary>
        SankeyChart,

        /// <summary>
        /// The task pane that edits a Tornado chart.
        /// </summary>
        TornadoChart,

        /// <summary>
        /// The task pane that edits a Waterfall chart.
        /// </summary>
        WaterfallChart,

        /// <summary>
        /// The help task pane.
        /// </summary>
        Help,

        /// <summary>
        /// The task pane of the advanced table export.
        /// </summary>
        ExcelAdvancedTable
    }
}
