// Stand-in for Office's Microsoft.Office.Interop.Excel.ShadowFormat (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The shadow of an Excel shape; it works as Office's shared ShadowFormat does, with a color of its own application.
    /// </summary>
    public class ShadowFormat : Microsoft.Office.Core.ShadowFormat
    {
        internal ShadowFormat()
        {
        }

        /// <summary>
        /// The color of the shadow.
        /// </summary>
        public ColorFormat ForeColor { get; } = new ColorFormat();
    }
}
