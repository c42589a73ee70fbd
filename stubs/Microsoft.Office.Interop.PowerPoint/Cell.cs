// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.Cell (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// A cell of a table.
    /// </summary>
    public class Cell
    {
        /// <summary>
        /// The shape holding the cell's text and formatting.
        /// </summary>
        public Shape Shape { get; }
    }
}
