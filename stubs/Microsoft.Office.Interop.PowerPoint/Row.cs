// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.Row (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// A row of a table.
    /// </summary>
    public class Row
    {
        /// <summary>
        /// The height of the row, in points.
        /// </summary>
        public float Height { get; set; }
    }
}
