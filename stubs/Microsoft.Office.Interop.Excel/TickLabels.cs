// Stand-in for Office's Microsoft.Office.Interop.Excel.TickLabels (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The tick-mark labels of a chart axis.
    /// </summary>
    public class TickLabels
    {
        internal TickLabels()
        {
        }

        /// <summary>
        /// The number format of the labels.
        /// </summary>
        public string NumberFormat { get; set; } = "General";

        /// <summary>
        /// The font of the labels.
        /// </summary>
        public Font Font { get; } = new Font();
    }
}
