// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.PpMouseActivation (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The mouse action that runs an action setting.
    /// </summary>
    public enum PpMouseActivation
    {
        /// <summary>
        /// A click.
        /// </summary>
        ppMouseClick = 1
    }
}
