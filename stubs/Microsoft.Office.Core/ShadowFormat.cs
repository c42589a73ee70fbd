// Stand-in for Office's Microsoft.Office.Core.ShadowFormat (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The shadow of text.
    /// </summary>
    public class ShadowFormat
    {
        /// <summary>
        /// Whether the shadow is visible.
        /// </summary>
        public MsoTriState Visible { get; set; } = MsoTriState.msoFalse;
    }
}
