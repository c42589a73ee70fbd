// Stand-in for Office's Microsoft.Office.Core.FillFormat (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The fill of a shape or of text: solid, gradient, pattern, texture or picture.
    /// </summary>
    public class FillFormat
    {
        /// <summary>
        /// The kind of the fill, set by the last fill method called.
        /// </summary>
        public MsoFillType Type { get; private set; } = MsoFillType.msoFillSolid;

        /// <summary>
        /// Whether the fill is visible.
        /// </summary>
        public MsoTriState Visible { get; set; } = MsoTriState.msoTrue;

        /// <summary>
        /// The foreground color.
        /// </summary>
        public ColorFormat ForeColor { get; } = new ColorFormat();

        /// <summary>
        /// The background color.
        /// </summary>
        public ColorFormat BackColor { get; } = new ColorFormat();

        /// <summary>
        /// The transparency, from 0 to 1.
        /// </summary>
        public float Transparency { get; set; }

        /// <summary>
        /// The stops of the gradient; the gradient methods lay two stops.
        /// </summary>
        public GradientStops GradientStops { get; } = new GradientStops();

        /// <summary>
        /// The angle of the gradient, in degrees.
        /// </summary>
        public float GradientAngle { get; set; }

        /// <summary>
        /// The direction of the gradient, set by the gradient methods.
        /// </summary>
        public MsoGradientStyle GradientStyle { get; private set; }

        /// <summary>
        /// The colors of the gradient, set by the gradient methods.
        /// </summary>
        public MsoGradientColorType GradientColorType { get; private set; }

        /// <summary>
        /// The degree (0 dark to 1 light) of a one-color gradient.
        /// </summary>
        public float GradientDegree { get; private set; }

        /// <summary>
        /// The variant of the gradient, set by the gradient methods.
        /// </summary>
        public int GradientVariant { get; private set; }

        /// <summary>
        /// The preset of a preset gradient.
        /// </summary>
        public MsoPresetGradientType PresetGradientType { get; private set; }

        /// <summary>
        /// The horizontal offset of the texture, in points.
        /// </summary>
        public float TextureOffsetX { get; set; }

        /// <summary>
        /// The vertical offset of the texture, in points.
        /// </summary>
        public float TextureOffsetY { get; set; }

        /// <summary>
        /// The horizontal scale of the texture.
        /// </summary>
        public float TextureHorizontalScale { get; set; }

        /// <summary>
        /// The vertical scale of the texture.
        /// </summary>
        public float TextureVerticalScale { get; set; }

        /// <summary>
        /// The alignment of the texture.
        /// </summary>
        public MsoTextureAlignment TextureAlignment { get; set; }

        /// <summary>
        /// Whether the fill rotates with the shape.
        /// </summary>
        public MsoTriState RotateWithObject { get; set; }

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
            SetGradient(Style, Variant, MsoGradientColorType.msoGradientOneColor, ForeColor, ForeColor);
            GradientDegree = Degree;
        }

        /// <summary>
        /// Makes the fill a two-color gradient from the foreground to the background color.
        /// </summary>
        public void TwoColorGradient(MsoGradientStyle Style, int Variant)
        {
            SetGradient(Style, Variant, MsoGradientColorType.msoGradientTwoColors, ForeColor, BackColor);
        }

        /// <summary>
        /// Makes the fill a preset gradient.
        /// </summary>
        public void PresetGradient(MsoGradientStyle Style, int Variant, MsoPresetGradientType PresetGradientType)
        {
            SetGradient(Style, Variant, MsoGradientColorType.msoGradientPresetColors, ForeColor, BackColor);
            this.PresetGradientType = PresetGradientType;
        }

        /// <summary>
        /// Makes the fill a pattern fill.
        /// </summary>
        public void Patterned(MsoPatternType Pattern)
        {
            Type = MsoFillType.msoFillPatterned;
        }

        /// <summary>
        /// Makes the fill a picture fill of the given file.
        /// </summary>
        public void UserPicture(string PictureFile)
        {
            Type = MsoFillType.msoFillPicture;
        }

        /// <summary>
        /// Makes the fill a texture fill tiled from the given file.
        /// </summary>
        public void UserTextured(string TextureFile)
        {
            Type = MsoFillType.msoFillTextured;
        }

        private void SetGradient(MsoGradientStyle style, int variant, MsoGradientColorType colorType,
            ColorFormat firstColor, ColorFormat lastColor)
        {
            Type = MsoFillType.msoFillGradient;
            GradientStyle = style;
            GradientVariant = variant;
            GradientColorType = colorType;
            while (GradientStops.Count > 0)
            {
                GradientStops.Delete();
            }

            GradientStops.Insert2(firstColor.RGB, 0, Transparency, -1, firstColor.Brightness);
            GradientStops.Insert2(lastColor.RGB, 1, Transparency, -1, lastColor.Brightness);
        }
    }
}
