// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.ShadowFormat (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The shadow of a shape; it works as Office's shared ShadowFormat does, with a color of its own application.
    /// </summary>
    public class ShadowFormat : Microsoft.Office.Core.ShadowFormat
    {
        /// <summary>
        /// Initializes a hidden shadow belonging to <paramref name="parent"/>.
        /// </summary>
        internal ShadowFormat(object parent)
        {
            Parent = parent;
            ForeColor = new ColorFormat(this);
        }

        /// <summary>
        /// The object the shadow belongs to.
        /// </summary>
        public dynamic Parent { get; }

        /// <summary>
        /// The color of the shadow.
        /// </summary>
        public ColorFormat ForeColor { get; }

        /// <summary>
        /// Copies the shadow of <paramref name="source"/>.
        /// </summary>
        internal void CopyFrom(ShadowFormat source)
        {
            Visible = source.Visible;
            ForeColor.CopyFrom(source.ForeColor);
            Transparency = source.Transparency;
            Size = source.Size;
            Blur = source.Blur;
            OffsetX = source.OffsetX;
            OffsetY = source.OffsetY;
        }
    }
}
