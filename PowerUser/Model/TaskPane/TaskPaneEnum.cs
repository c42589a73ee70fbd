namespace PowerUser.Model.TaskPane
{
    /// <summary>
    /// The task panes of the add-ins. Some callers name a task pane differently: those names are members with the same value.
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
        ExcelAdvancedTable,

        /// <summary>
        /// The Library task pane, under another name.
        /// </summary>
        PuTaskPaneWord = Library,

        /// <summary>
        /// The Maps task pane, under another name.
        /// </summary>
        Library_Maps_Design = Maps,

        /// <summary>
        /// The TabExplorer task pane, under another name.
        /// </summary>
        TaskPaneTab = TabExplorer,

        /// <summary>
        /// The TabExplorer task pane, under another name.
        /// </summary>
        PuTaskPaneTaskExplorer = TabExplorer,

        /// <summary>
        /// The TabExplorer task pane, under another name.
        /// </summary>
        Explorer = TabExplorer,

        /// <summary>
        /// The MekkoChart task pane, under another name.
        /// </summary>
        Mekko = MekkoChart,

        /// <summary>
        /// The MekkoChart task pane, under another name.
        /// </summary>
        MekkoCharts = MekkoChart,

        /// <summary>
        /// The MekkoChart task pane, under another name.
        /// </summary>
        MekkoManager = MekkoChart,

        /// <summary>
        /// The SankeyChart task pane, under another name.
        /// </summary>
        Sankey = SankeyChart,

        /// <summary>
        /// The SankeyChart task pane, under another name.
        /// </summary>
        SANKEY_CHART = SankeyChart,

        /// <summary>
        /// The SankeyChart task pane, under another name.
        /// </summary>
        TripleSankey = SankeyChart,

        /// <summary>
        /// The TornadoChart task pane, under another name.
        /// </summary>
        Tornado = TornadoChart,

        /// <summary>
        /// The WaterfallChart task pane, under another name.
        /// </summary>
        Waterfall = WaterfallChart,

        /// <summary>
        /// The WaterfallChart task pane, under another name.
        /// </summary>
        WaterfallChartOptions = WaterfallChart,

        /// <summary>
        /// The WaterfallChart task pane, under another name.
        /// </summary>
        WaterfallTaskPane = WaterfallChart
    }
}
