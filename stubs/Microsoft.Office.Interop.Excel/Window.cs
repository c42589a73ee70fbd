// Stand-in for Office's Microsoft.Office.Interop.Excel.Window (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// A window showing a workbook.
    /// </summary>
    public class Window
    {
        internal Window()
        {
        }

        /// <summary>
        /// Whether the window is visible.
        /// </summary>
        public bool Visible { get; set; } = true;
    }
}
