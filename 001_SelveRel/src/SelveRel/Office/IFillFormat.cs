/*
 * Describes an Office fill through properties for texture placement and scale, transparency, back
 * and fore colors and gradient details, and through methods that switch the fill to a picture, a
 * texture, a one-color, two-color or preset gradient, or a pattern. Colors pass as the library's
 * PuColor, and texture alignment and patterns use its Pu enums. Gradient style, color type and
 * preset kind stay Office Core Mso types.
 */
namespace SelveRel.Office
{
    using Microsoft.Office.Core;
    using PuCommon.Model.Coloring;

    public interface IFillFormat
    {
        float TextureOffsetX { get; set; }

        float TextureOffsetY { get; set; }

        float TextureHorizontalScale { get; set; }

        float TextureVerticalScale { get; set; }

        PuTextureAlignment TextureAlignment { get; set; }

        float Transparency { get; set; }

        PuColor BackColor { get; set; }

        PuColor ForeColor { get; set; }

        float GradientAngle { get; set; }

        MsoGradientStyle GradientStyle { get; }

        OfficeGradientStops GradientStops { get; }

        bool HasGradientDegree { get; }

        MsoGradientColorType GradientColorType { get; }

        float GradientDegree { get; }

        int GradientVariant { get; }

        MsoPresetGradientType PresetGradientType { get; }

        MsoTriState RotateWithObject { get; set; }

        bool SupportsAngle();

        void UserPicture(string pictureFile);

        void UserTextured(string pictureFile);

        void OneColorGradient(MsoGradientStyle gradientStyle, int variant, float degree);

        void TwoColorGradient(MsoGradientStyle gradientStyle, int variant);

        void PresetGradient(MsoGradientStyle gradientStyle, int variant, MsoPresetGradientType presetGradient);

        /// <summary>
        /// Adds one stop to GradientStops at index, carrying its own position, transparency and
        /// brightness; DeleteGradientStop removes a stop by the same kind of index.
        /// </summary>
        void InsertGradientStop(PuColor color, float position, float transparency, int index, float brightness);

        void DeleteGradientStop(int index);

        void Patterned(PuPatternType patternType);
    }
}
