// Stand-in for Office's Microsoft.Office.Interop.Excel.XlWindowState (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The state of a window.
    /// </summary>
    public enum XlWindowState
    {
        /// <summary>
        /// Maximized.
        /// </summary>
        xlMaximized = -4137,

        /// <summary>
        /// Minimized.
        /// </summary>
        xlMinimized = -4140,

        /// <summary>
        /// Normal.
        /// </summary>
        xlNormal = -4143
    }
}
