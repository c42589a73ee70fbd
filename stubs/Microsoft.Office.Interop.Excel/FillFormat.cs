// Stand-in for Office's Microsoft.Office.Interop.Excel.FillFormat (Office can't run here).
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The fill of an Excel shape: solid or gradient.
    /// </summary>
    public class FillFormat
    {
        internal FillFormat()
        {
        }

        /// <summary>
        /// The kind of the fill, set by the last fill method called.
        /// </summary>
        public MsoFillType Type { get; private set; } = MsoFillType.msoFillSolid;

        /// <summary>
        /// Whether the fill is visible.
        /// </summary>
        public MsoTriState Visible { get; set; } = MsoTriState.msoTrue;

        /// <summary>
        /// The transparency, from 0 to 1.
        /// </summary>
        public float Transparency { get; set; }

        /// <summary>
        /// The foreground color.
        /// </summary>
        public ColorFormat ForeColor { get; } = new ColorFormat();

        /// <summary>
        /// The stops of the gradient; a gradient fill lays two stops.
        /// </summary>
        public GradientStops GradientStops { get; } = new GradientStops();

        /// <summary>
        /// Makes the fill a solid fill of the foreground color.
        /// </summary>
        public void Solid()
        {
            Type = MsoFillType.msoFillSolid;
        }

        /// <summary>
        /// Makes the fill a one-color gradient of the foreground color.
        /// </summary>
        public void OneColorGradient(MsoGradientStyle Style, int Variant, float Degree)
        {
            Type = MsoFillType.msoFillGradient;
            while (GradientStops.Count > 0)
            {
                GradientStops.Delete();
            }

            GradientStops.Insert2(ForeColor.RGB, 0, Transparency, -1, ForeColor.Brightness);
            GradientStops.Insert2(ForeColor.RGB, 1, Transparency, -1, ForeColor.Brightness);
        }
    }
}
