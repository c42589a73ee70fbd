// Stand-in for Office's Microsoft.Office.Interop.Word.ChartFormat (Office can't run here).
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The format of a chart element: its line and its text.
    /// </summary>
    public class ChartFormat
    {
        /// <summary>
        /// Gets the line of the element.
        /// </summary>
        public LineFormat Line { get; } = new LineFormat();

        /// <summary>
        /// Gets the text frame of the element.
        /// </summary>
        public TextFrame2 TextFrame2 { get; } = new TextFrame2();
    }
}
