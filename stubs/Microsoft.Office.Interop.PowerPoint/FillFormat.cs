// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.FillFormat (Office can't run here).
using System;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The fill of a shape: solid, gradient, pattern, texture or picture.
    /// </summary>
    public class FillFormat
    {
        /// <summary>
        /// Initializes a solid fill belonging to <paramref name="parent"/>.
        /// </summary>
        internal FillFormat(object parent, bool visible)
        {
            Parent = parent;
            Visible = visible ? MsoTriState.msoTrue : MsoTriState.msoFalse;
            ForeColor = new ColorFormat(this);
            BackColor = new ColorFormat(this);
        }

        /// <summary>
        /// The object the fill belongs to.
        /// </summary>
        public dynamic Parent { get; }

        /// <summary>
        /// The kind of the fill.
        /// </summary>
        public MsoFillType Type { get; private set; } = MsoFillType.msoFillSolid;

        /// <summary>
        /// Whether the fill is visible.
        /// </summary>
        public MsoTriState Visible { get; set; }

        /// <summary>
        /// The foreground color.
        /// </summary>
        public ColorFormat ForeColor { get; }

        /// <summary>
        /// The background color.
        /// </summary>
        public ColorFormat BackColor { get; }

        /// <summary>
        /// The transparency, from 0 (opaque) to 1 (clear).
        /// </summary>
        public float Transparency { get; set; }

        /// <summary>
        /// The stops of a gradient fill.
        /// </summary>
        public GradientStops GradientStops { get; private set; } = new GradientStops();

        /// <summary>
        /// The angle of a gradient fill, in degrees.
        /// </summary>
        public float GradientAngle { get; set; }

        /// <summary>
        /// The style of a gradient fill.
        /// </summary>
        public MsoGradientStyle GradientStyle { get; private set; }

        /// <summary>
        /// The color type of a gradient fill.
        /// </summary>
        public MsoGradientColorType GradientColorType { get; private set; }

        /// <summary>
        /// The degree of a one-color gradient, from 0 (dark) to 1 (light).
        /// </summary>
        public float GradientDegree { get; private set; }

        /// <summary>
        /// The variant of a gradient fill.
        /// </summary>
        public int GradientVariant { get; private set; }

        /// <summary>
        /// The preset of a preset gradient fill.
        /// </summary>
        public MsoPresetGradientType PresetGradientType { get; private set; }

        /// <summary>
        /// Whether the fill turns with the shape.
        /// </summary>
        public MsoTriState RotateWithObject { get; set; }

        /// <summary>
        /// The horizontal offset of a texture, in points.
        /// </summary>
        public float TextureOffsetX { get; set; }

        /// <summary>
        /// The vertical offset of a texture, in points.
        /// </summary>
        public float TextureOffsetY { get; set; }

        /// <summary>
        /// The horizontal scale of a texture.
        /// </summary>
        public float TextureHorizontalScale { get; set; } = 1;

        /// <summary>
        /// The vertical scale of a texture.
        /// </summary>
        public float TextureVerticalScale { get; set; } = 1;

        /// <summary>
        /// The alignment of a texture.
        /// </summary>
        public MsoTextureAlignment TextureAlignment { get; set; }

        /// <summary>
        /// Makes the fill a uniform color.
        /// </summary>
        public void Solid()
        {
            Type = MsoFillType.msoFillSolid;
            Visible = MsoTriState.msoTrue;
        }

        /// <summary>
        /// Makes the fill a gradient from the foreground color to its shade of the given degree (0: black, 1: white).
        /// </summary>
        public void OneColorGradient(MsoGradientStyle Style, int Variant, float Degree)
        {
            SetGradient(Style, Variant, MsoGradientColorType.msoGradientOneColor, Shade(ForeColor.RGB, Degree));
            GradientDegree = Degree;
        }

        /// <summary>
        /// Makes the fill a gradient from the foreground color to the background color.
        /// </summary>
        public void TwoColorGradient(MsoGradientStyle Style, int Variant)
        {
            SetGradient(Style, Variant, MsoGradientColorType.msoGradientTwoColors, BackColor.RGB);
        }

        /// <summary>
        /// Makes the fill a preset gradient.
        /// </summary>
        public void PresetGradient(MsoGradientStyle Style, int Variant, MsoPresetGradientType PresetGradientType)
        {
            SetGradient(Style, Variant, MsoGradientColorType.msoGradientPresetColors, BackColor.RGB);
            this.PresetGradientType = PresetGradientType;
        }

        /// <summary>
        /// Makes the fill a pattern of the foreground and background colors.
        /// </summary>
        public void Patterned(MsoPatternType Pattern)
        {
            Type = MsoFillType.msoFillPatterned;
            Visible = MsoTriState.msoTrue;
        }

        /// <summary>
        /// Fills the shape with the picture in <paramref name="PictureFile"/>.
        /// </summary>
        public void UserPicture(string PictureFile)
        {
            SetPicture(PictureFile, MsoFillType.msoFillPicture);
        }

        /// <summary>
        /// Fills the shape with tiles of the picture in <paramref name="TextureFile"/>.
        /// </summary>
        public void UserTextured(string TextureFile)
        {
            SetPicture(TextureFile, MsoFillType.msoFillTextured);
        }

        /// <summary>
        /// Copies the fill of <paramref name="source"/>.
        /// </summary>
        internal void CopyFrom(FillFormat source)
        {
            Type = source.Type;
            Visible = source.Visible;
            ForeColor.CopyFrom(source.ForeColor);
            BackColor.CopyFrom(source.BackColor);
            Transparency = source.Transparency;
            GradientStops = new GradientStops();
            foreach (GradientStop stop in source.GradientStops)
            {
                GradientStops.Insert2(stop.Color.RGB, stop.Position, stop.Transparency, -1, stop.Color.Brightness);
            }

            GradientAngle = source.GradientAngle;
            GradientStyle = source.GradientStyle;
            GradientColorType = source.GradientColorType;
            GradientDegree = source.GradientDegree;
            GradientVariant = source.GradientVariant;
            PresetGradientType = source.PresetGradientType;
            RotateWithObject = source.RotateWithObject;
            TextureOffsetX = source.TextureOffsetX;
            TextureOffsetY = source.TextureOffsetY;
            TextureHorizontalScale = source.TextureHorizontalScale;
            TextureVerticalScale = source.TextureVerticalScale;
            TextureAlignment = source.TextureAlignment;
        }

        private void SetGradient(MsoGradientStyle style, int variant, MsoGradientColorType colorType, int lastRgb)
        {
            Type = MsoFillType.msoFillGradient;
            Visible = MsoTriState.msoTrue;
            GradientStyle = style;
            GradientVariant = variant;
            GradientColorType = colorType;
            GradientStops = new GradientStops();
            GradientStops.Insert2(ForeColor.RGB, 0, Transparency, -1, ForeColor.Brightness);
            GradientStops.Insert2(lastRgb, 1, Transparency, -1, 0);
        }

        private void SetPicture(string file, MsoFillType type)
        {
            if (!File.Exists(file))
            {
                throw new COMException($"The picture file '{file}' was not found.");
            }

            Type = type;
            Visible = MsoTriState.msoTrue;
        }

        /// <summary>
        /// Blends <paramref name="rgb"/> towards black (degree 0) or white (degree 1); degree 0.5 keeps the color.
        /// </summary>
        private static int Shade(int rgb, float degree)
        {
            var target = degree < 0.5f ? 0 : 255;
            var amount = Math.Abs(degree - 0.5f) * 2;
            var red = Blend(rgb & 0xFF, target, amount);
            var green = Blend((rgb >> 8) & 0xFF, target, amount);
            var blue = Blend((rgb >> 16) & 0xFF, target, amount);
            return red | (green << 8) | (blue << 16);
        }

        private static int Blend(int channel, int target, float amount)
        {
            return (int)Math.Round(channel + ((target - channel) * amount));
        }
    }
}
