namespace PuCommon.Model.Library.Charts
{
    /// <summary>
    /// The features Power-user adds to a chart of its library, which its contextual windows offer.
    /// </summary>
    public enum PuExtensionChartFeature
    {
        /// <summary>
        /// A Gantt chart: its dates are edited in a contextual window.
        /// </summary>
        Gantt
    }
}
