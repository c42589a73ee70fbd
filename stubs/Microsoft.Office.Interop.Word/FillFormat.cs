// Stand-in for Office's Microsoft.Office.Interop.Word.FillFormat (Office can't run here).
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The fill of a shape.
    /// </summary>
    public class FillFormat
    {
        /// <summary>
        /// Gets or sets whether the fill is visible.
        /// </summary>
        public MsoTriState Visible { get; set; } = MsoTriState.msoTrue;

        /// <summary>
        /// Gets the foreground colour of the fill.
        /// </summary>
        public ColorFormat ForeColor { get; } = new ColorFormat();
    }
}
