using Shape = Microsoft.Office.Interop.Word.Shape;

namespace CalreNix.Model.COM
{
    /// <summary>
    /// Reads the selection of the active Word window.
    /// </summary>
    public interface ISelectionHelper
    {
        /// <summary>
        /// Gets the chart of the selected shape or inline shape.
        /// </summary>
        /// <param name="chart">The selected chart, or null.</param>
        /// <returns>Whether one chart is selected.</returns>
        bool TryGetChart(out Microsoft.Office.Interop.Word.Chart chart);

        /// <summary>
        /// Gets the selected shape when the selection is one group shape.
        /// </summary>
        /// <param name="shape">The selected group shape, or null.</param>
        /// <returns>Whether one group shape is selected.</returns>
        bool TryGetOneGroupShape(out Shape shape);
    }
}
