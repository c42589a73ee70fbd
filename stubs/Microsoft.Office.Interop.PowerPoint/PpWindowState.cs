// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.PpWindowState (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The state of PowerPoint's main window.
    /// </summary>
    public enum PpWindowState
    {
        /// <summary>
        /// A normal window.
        /// </summary>
        ppWindowNormal = 1,

        /// <summary>
        /// A minimized window.
        /// </summary>
        ppWindowMinimized = 2,

        /// <summary>
        /// A maximized window.
        /// </summary>
        ppWindowMaximized = 3
    }
}
