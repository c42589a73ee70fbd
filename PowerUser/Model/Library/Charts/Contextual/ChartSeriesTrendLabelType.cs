namespace PowerUser.Model.Library.Charts.Contextual
{
    /// <summary>
    /// What the label of a series' trend arrow shows.
    /// </summary>
    public enum ChartSeriesTrendLabelType
    {
        /// <summary>
        /// The change of value between the first and the last point.
        /// </summary>
        Value,

        /// <summary>
        /// The change between the first and the last point, in percent.
        /// </summary>
        Percent,

        /// <summary>
        /// The compound annual growth rate between the first and the last point.
        /// </summary>
        Cagr
    }
}
