// Stand-in for Office's Microsoft.Office.Interop.Excel.ChartFormat (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The formatting of a chart element: its line and its text.
    /// </summary>
    public class ChartFormat
    {
        internal ChartFormat()
        {
        }

        /// <summary>
        /// The line of the element.
        /// </summary>
        public LineFormat Line { get; } = new LineFormat();

        /// <summary>
        /// The text frame of the element.
        /// </summary>
        public Microsoft.Office.Core.TextFrame2 TextFrame2 { get; } = new Microsoft.Office.Core.TextFrame2();
    }
}
