using System.Collections.Generic;
using PowerUser.ViewModels.Library.Charts;

namespace PowerUser.Model.ExcelCharts.Waterfall
{
    /// <summary>
    /// The settings of a Waterfall chart: its categories (steps or totals) and its connecting lines.
    /// </summary>
    public class WaterfallChartSettings : ChartSettings
    {
        /// <summary>
        /// Gets or sets the categories of the chart.
        /// </summary>
        public List<PuChartCategoryViewModel> Categories { get; set; } = new List<PuChartCategoryViewModel>();

        /// <summary>
        /// Gets or sets the index of the category being edited.
        /// </summary>
        public int CurrentCategoriesIndex { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the category being edited is a total.
        /// </summary>
        public bool IsTotal { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether lines connect the tops of the steps.
        /// </summary>
        public bool Connectors { get; set; } = true;
    }
}
