namespace PowerUser.Model.Serialization.Charts
{
    /// <summary>
    /// A category of a Power-user Excel chart; in a waterfall chart a category can be a total.
    /// </summary>
    public class PuCategory : PuExcelChartSeries
    {
        /// <summary>
        /// Creates a category with a new identifier.
        /// </summary>
        /// <param name="name">The name of the category.</param>
        /// <param name="value">The value (weight) of the category.</param>
        /// <param name="percentage">The share of the category in the chart's total (0 to 1).</param>
        public PuCategory(string name, double value, double percentage)
            : base(name, value, percentage)
        {
        }

        /// <summary>
        /// Gets or sets a value indicating whether the category shows the running total instead of a step.
        /// </summary>
        public bool IsTotal { get; set; }
    }
}
