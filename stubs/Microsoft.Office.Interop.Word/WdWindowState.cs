// Stand-in for Office's Microsoft.Office.Interop.Word.WdWindowState (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The state of a Word window.
    /// </summary>
    public enum WdWindowState
    {
        /// <summary>wdWindowStateNormal.</summary>
        wdWindowStateNormal = 0,

        /// <summary>wdWindowStateMaximize.</summary>
        wdWindowStateMaximize = 1,

        /// <summary>wdWindowStateMinimize.</summary>
        wdWindowStateMinimize = 2,
    }
}
