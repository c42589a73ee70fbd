// Stand-in for Office's Microsoft.Office.Core.MsoCTPDockPosition (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// Where a custom task pane is docked in the application window.
    /// </summary>
    public enum MsoCTPDockPosition
    {
        /// <summary>
        /// Docked at the top.
        /// </summary>
        msoCTPDockPositionTop = 1,

        /// <summary>
        /// Docked on the right.
        /// </summary>
        msoCTPDockPositionRight = 2,

        /// <summary>
        /// Docked at the bottom.
        /// </summary>
        msoCTPDockPositionBottom = 3
    }
}
