using System;

namespace PowerUser.Model.Serialization.Charts
{
    /// <summary>
    /// A series (or a category) of a Power-user Excel chart, kept serialized in the alternative text of the chart's shapes.
    /// </summary>
    public class PuExcelChartSeries
    {
        /// <summary>
        /// Creates a series with a new identifier.
        /// </summary>
        /// <param name="name">The name of the series.</param>
        /// <param name="value">The value (weight) of the series.</param>
        /// <param name="percentage">The share of the series in the chart's total (0 to 1).</param>
        public PuExcelChartSeries(string name, double value, double percentage)
        {
            Id = Guid.NewGuid();
            Name = name;
            Value = value;
            Percentage = percentage;
        }

        /// <summary>
        /// Gets or sets the identifier that links the shapes of one series.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Gets or sets the name of the series.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the value (weight) of the series.
        /// </summary>
        public double Value { get; set; }

        /// <summary>
        /// Gets or sets the share of the series in the chart's total (0 to 1).
        /// </summary>
        public double Percentage { get; set; }
    }
}
