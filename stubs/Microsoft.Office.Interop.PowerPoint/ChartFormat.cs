// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.ChartFormat (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The formatting of a chart element.
    /// </summary>
    public class ChartFormat
    {
        /// <summary>
        /// The line of the element.
        /// </summary>
        public Microsoft.Office.Core.LineFormat Line { get; } = new Microsoft.Office.Core.LineFormat();

        /// <summary>
        /// The text frame of the element.
        /// </summary>
        public Microsoft.Office.Core.TextFrame2 TextFrame2 { get; } = new Microsoft.Office.Core.TextFrame2();
    }
}
