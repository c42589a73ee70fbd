// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.Column (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// A column of a table.
    /// </summary>
    public class Column
    {
        /// <summary>
        /// The width of the column, in points.
        /// </summary>
        public float Width { get; set; }
    }
}
