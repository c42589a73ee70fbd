using PuCommon.Model.Coloring;

namespace PowerUser.Model.ExcelCharts
{
    /// <summary>
    /// The look of a series of a Power-user Excel chart: colours and label font.
    /// </summary>
    public class PuSeriesSettings
    {
        /// <summary>
        /// Gets or sets the name of the series.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the labels are bold.
        /// </summary>
        public bool IsBold { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the labels are italic.
        /// </summary>
        public bool IsItalic { get; set; }

        /// <summary>
        /// Gets or sets the font size of the labels.
        /// </summary>
        public float LabelSize { get; set; }

        /// <summary>
        /// Gets or sets the fill colour of the series.
        /// </summary>
        public PuColor FillColor { get; set; }

        /// <summary>
        /// Gets or sets the font colour of the labels.
        /// </summary>
        public PuColor LabelColor { get; set; }
    }
}
