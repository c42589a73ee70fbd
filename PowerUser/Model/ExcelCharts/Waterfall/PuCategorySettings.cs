namespace PowerUser.Model.ExcelCharts.Waterfall
{
    /// <summary>
    /// The options of a category of a Waterfall chart.
    /// </summary>
    public class PuCategorySettings
    {
        /// <summary>
        /// Gets or sets the name of the category.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the category is a total.
        /// </summary>
        public bool IsTotal { get; set; }
    }
}
