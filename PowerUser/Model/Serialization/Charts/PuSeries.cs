using Newtonsoft.Json;

namespace PowerUser.Model.Serialization.Charts
{
    /// <summary>
    /// The data of one shape of a Power-user Excel chart: the series and the category it stands at, and the data shown by its label.
    /// </summary>
    public class PuSeries
    {
        /// <summary>
        /// Creates the data of a shape.
        /// </summary>
        /// <param name="series1">The series of the shape.</param>
        /// <param name="category">The category of the shape.</param>
        public PuSeries(PuExcelChartSeries series1, PuExcelChartSeries category)
        {
            Series1 = series1;
            Category = category as PuCategory ?? new PuCategory(category.Name, category.Value, category.Percentage) { Id = category.Id };
        }

        [JsonConstructor]
        private PuSeries()
        {
        }

        /// <summary>
        /// Gets or sets the series of the shape.
        /// </summary>
        public PuExcelChartSeries Series1 { get; set; }

        /// <summary>
        /// Gets or sets the category of the shape.
        /// </summary>
        public PuCategory Category { get; set; }

        /// <summary>
        /// Gets or sets the data shown by the label of the shape (its value and its share).
        /// </summary>
        public PuExcelChartSeries DataExcelChartSeries { get; set; }
    }
}
