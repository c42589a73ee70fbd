/*
 * Describes a shape on an Office surface. It extends IRectangle with name, id, visibility, line,
 * fill, font, gradient stop, 3-D bevel and lighting, shadow, text, anchoring and auto-size
 * settings. It also adds operations for deleting, selecting, z-ordering, grouping, connecting and
 * alignment. Colors pass as PuColor, and on/off flags use MsoTriState. The host object and its
 * parent come out untyped through Shape and Parent, and OfficeApplication tells which host the
 * shape belongs to. Alongside the raw AlternativeText string, three methods read and write entries
 * by key.
 */
namespace SelveRel.Office
{
    using System.Collections.Generic;

    using PuCommon.Model.Coloring;
    using PuCommon.Model.Scientific.Geometry;
    
    using Microsoft.Office.Core;

    public interface IOfficeShape : IRectangle
    {
        object Shape { get; }

        string Name { get; set; }

        string NameToLower { get; }

        int Id { get; }

        float LeftOffice { get; }

        float TopOffice { get; }

        /// <summary>
        /// Members of a group, each given as IOfficeShape; IsGroup is the matching test.
        /// </summary>
        List<IOfficeShape> GroupItemsOfficeShape { get; }

        MsoTriState Visible { get; set; }

        MsoTriState LineVisible { get; set; }

        float LineTransparency { get; set; }

        float LineWeight { get; set; }

        MsoArrowheadStyle LineEndArrowheadStyle { get; set; }

        MsoTriState FillVisible { get; set; }

        float FillTransparency { get; set; }

        PuColor LineForeColor { get; set; }

        PuColor FillForeColor { get; set; }

        PuColor FontFillForeColor { get; set; }

        MsoTriState FontBold { get; set; }

        MsoTriState FontItalic { get; set; }

        float FontSize { get; set; }

        MsoTextUnderlineType FontUnderlineStyle { get; set; }

        PuColor FillGradientStops1Color { get; set; }

        PuColor FillGradientStops2Color { get; set; }

        string Text { get; set; }

        MsoBevelType ThreeDBevelTopType { get; set; }

        float ThreeDBevelTopDepth { get; set; }

        float ThreeDBevelTopInset { get; set; }

        MsoTriState LockAspectRatio { get; set; }

        MsoTriState WordWrap { get; set; }

        MsoAutoSize AutoSize { get; set; }

        string AlternativeText { get; set; }

        MsoParagraphAlignment ParagraphFormatAlignment2 { get; set; }

        MsoVerticalAnchor VerticalAnchor2 { get; set; }

        MsoHorizontalAnchor HorizontalAnchor2 { get; set; }

        OfficeAdjustments Adjustments { get; }

        MsoLineDashStyle LineDashStyle { get; set; }

        MsoPresetLightingDirection ThreeDPresetLightingDirection { get; set; }

        MsoPresetLightingSoftness ThreeDPresetLightingSoftness { get; set; }

        MsoLightRigType ThreeDPresetLighting { get; set; }

        float ThreeDLightAngle { get; set; }

        PuColor ShadowForeColorRgb { get; set; }

        float ShadowTransparency { get; set; }

        float ShadowSize { get; set; }

        float ShadowBlur { get; set; }

        float ShadowOffsetX { get; set; }

        float ShadowOffsetY { get; set; }

        /// <summary>
        /// Untyped object, unlike AutoSize, which is typed as MsoAutoSize.
        /// </summary>
        object TextFrameAutoSize { get; set; }

        MsoAutoShapeType AutoShapeType { get; set; }

        MsoShapeType Type { get; }

        object Parent { get; }

        OfficeApplication OfficeApplication { get; }

        MsoFillType FillType { get; }

        /// <summary>
        /// Each of these six Set...Rgb methods has a settable PuColor property with a matching
        /// name: LineForeColor for this one, then FillForeColor, FontFillForeColor, both gradient
        /// stop colors and ShadowForeColorRgb.
        /// </summary>
        void SetLineForeColorRgb(PuColor color);

        void SetFillForeColorRgb(PuColor color);

        void SetFontFillForeColorRgb(PuColor color);

        void SetFillGradientStops1ColorRgb(PuColor color);

        void SetFillGradientStops2ColorRgb(PuColor color);

        void SetShadowForeColorRgb(PuColor color);

        bool HasText();

        /// <summary>
        /// new marks this Delete as separate from a Delete on IRectangle, so the member that runs
        /// depends on the interface a call is made through, and an implementer may map the two
        /// differently.
        /// </summary>
        new void Delete();

        void Select(bool shouldReplace = true);

        bool HasAlternativeTextKey(string key);

        void SetAlternativeTextKeyValue(string key, string value);

        string GetAlternativeTextValue(string key);

        void ZOrder(MsoZOrderCmd msoZOrderCmd);

        bool IsGroup();

        /// <summary>
        /// The result comes back untyped as object rather than wrapped as IOfficeShape.
        /// </summary>
        object UnGroup();

        bool HasFill();

        bool HasLine();

        void FillSolid();

        /// <summary>
        /// Attaches the begin point of this shape, as a connector, to a numbered connection site on
        /// connectedShape; the End variant does the same for the other end.
        /// </summary>
        void ConnectorFormatBeginConnect(IOfficeShape connectedShape, int connectionSite);

        void ConnectorFormatEndConnect(IOfficeShape connectedShape, int connectionSite);

        void RemoveShapeEffects();

        void RemoveMargins();

        void SetHorizontalAlignment(HorizontalAlignment horizontalAlignment);

        void SetVerticalAlignment(VerticalAlignment verticalAlignment);

        void SetVerticalOverflow(VerticalOverflow overflow);

        bool IsLocked();

        /// <summary>
        /// degree is an int here, while IFillFormat.OneColorGradient takes a float degree.
        /// </summary>
        void OneColorGradient(MsoGradientStyle gradientStyle, int variant, int degree);
    }
}
