// Stand-in for Office's Microsoft.Office.Core.MsoShapeType (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The kind of a shape.
    /// </summary>
    public enum MsoShapeType
    {
        /// <summary>
        /// An AutoShape.
        /// </summary>
        msoAutoShape = 1,

        /// <summary>
        /// A chart.
        /// </summary>
        msoChart = 3,

        /// <summary>
        /// A group of shapes.
        /// </summary>
        msoGroup = 6,

        /// <summary>
        /// A line.
        /// </summary>
        msoLine = 9,

        /// <summary>
        /// A picture.
        /// </summary>
        msoPicture = 13,

        /// <summary>
        /// A placeholder.
        /// </summary>
        msoPlaceholder = 14,

        /// <summary>
        /// A text box.
        /// </summary>
        msoTextBox = 17
    }
}
