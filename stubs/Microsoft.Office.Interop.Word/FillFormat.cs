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

        /// <summary>
        /// The kind of fill.
        /// </summary>
        public MsoFillType Type { get; private set; } = MsoFillType.msoFillSolid;

        /// <summary>
        /// The transparency, from 0 (opaque) to 1.
        /// </summary>
        public float Transparency { get; set; }

        /// <summary>
        /// The stops of a gradient fill.
        /// </summary>
        public GradientStops GradientStops { get; } = new GradientStops();

        /// <summary>
        /// Makes the fill a solid color (the fore color).
        /// </summary>
        public void Solid()
        {
            Type = MsoFillType.msoFillSolid;
        }

        /// <summary>
        /// Makes the fill a one-color gradient of the fore color: two stops, from the color to the color
        /// darkened (degree 0) or lightened (degree 1).
        /// </summary>
        public void OneColorGradient(MsoGradientStyle Style, int Variant, float Degree)
        {
            Type = MsoFillType.msoFillGradient;
            while (GradientStops.Count > 0)
            {
                GradientStops.Delete();
            }

            GradientStops.Insert2(ForeColor.RGB, 0, Transparency, -1, ForeColor.Brightness);
            GradientStops.Insert2(ForeColor.RGB, 1, Transparency, -1, Degree * 2 - 1);
        }
    }
}
