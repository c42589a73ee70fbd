using GalaSoft.MvvmLight;
using PowerUser.Model.Serialization.Charts;

namespace PowerUser.ViewModels.Library.Charts
{
    /// <summary>
    /// A category of a Power-user Excel chart as shown in the chart's task pane.
    /// </summary>
    public class PuChartCategoryViewModel : ViewModelBase
    {
        /// <summary>
        /// Gets or sets the data of the category.
        /// </summary>
        public PuCategory Category { get; set; }
    }
}
