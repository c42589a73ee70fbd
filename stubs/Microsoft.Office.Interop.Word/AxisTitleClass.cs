// Stand-in for Office's Word axis title, the object behind the Microsoft.Office.Interop.Word.AxisTitle interface (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The title of a chart axis.
    /// </summary>
    public class AxisTitleClass : AxisTitle
    {
        /// <summary>
        /// Gets the format (line, text) of the title.
        /// </summary>
        public ChartFormat Format { get; } = new ChartFormat();
    }
}
