/*
 * Adapts one Excel interop shape to IOfficeShape and IRectangle, so callers can read and change
 * geometry, fill, line, text, font, 3-D, shadow and connector settings without touching interop
 * types. The name and visibility are copied at construction and written back only when a new value
 * differs. The line, fill, text frame, text range, 3-D and shadow sub-objects are fetched on first
 * use and then reused. Color getters combine the Office color's RGB, Brightness and TintAndShade
 * into a PuColor, color setters go through SetColor with the shared color manager, and the
 * SetXxxRgb methods write the RGB value alone.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using PuCommon.Model.Coloring;
using PuCommon.Model.Logging;
using PuCommon.Model.Scientific.Geometry;
using SelveRel.Excel.Extensions;
using SelveRel.Office;
using SelveRel.Office.Extensions;
using Shape = Microsoft.Office.Interop.Excel.Shape;
using FillFormat = Microsoft.Office.Interop.Excel.FillFormat;
using LineFormat = Microsoft.Office.Interop.Excel.LineFormat;
using ShadowFormat = Microsoft.Office.Interop.Excel.ShadowFormat;
using TextFrame = Microsoft.Office.Interop.Excel.TextFrame;
using TextFrame2 = Microsoft.Office.Interop.Excel.TextFrame2;
using ThreeDFormat = Microsoft.Office.Interop.Excel.ThreeDFormat;

namespace SelveRel.Excel
{
    public class ExcelShape : IOfficeShape, IRectangle
    {
        /// <summary>
        /// Passed to every SetColor call and handed on to the wrappers built for group items, so
        /// they all share one manager.
        /// </summary>
        private readonly IOfficeColorManager _colorManager;

        /// <summary>
        /// The wrapped interop shape; each property either reads it directly or reaches it through
        /// one of the cached sub-objects below.
        /// </summary>
        private readonly Microsoft.Office.Interop.Excel.Shape _shape;
        /// <summary>
        /// The sub-object fields from here down stay null until their Get method first fetches
        /// them; after that the same instance is returned for the life of this wrapper.
        /// </summary>
        private FillFormat _fillFormat;
        private LineFormat _lineFormat;
        /// <summary>
        /// _name and _visible are copies taken in the constructor and changed only by this class's
        /// setters, so a rename or visibility change made directly on the interop shape is not seen
        /// through Name or Visible.
        /// </summary>
        private string _name;
        private ExcelAdjustments _excelAdjustments;
        private ShadowFormat _shadowFormat;
        private TextFrame _textFrame;
        private TextFrame2 _textFrame2;
        private Microsoft.Office.Core.TextRange2 _textRange2;
        private Microsoft.Office.Core.TextRange2 _textRange2Characters;
        private ThreeDFormat _threeDFormat;
        private MsoTriState _visible;

        public ExcelShape(Microsoft.Office.Interop.Excel.Shape shape, IOfficeColorManager colorManager)
        {
            _shape = shape;
            _colorManager = colorManager;
            _name = _shape.Name;
            _visible = _shape.Visible;
        }

        #region Properties
        /// <summary>
        /// Exposes the raw interop shape as object; ConnectorFormatBeginConnect and
        /// ConnectorFormatEndConnect read it from the other wrapper and cast it back.
        /// </summary>
        public object Shape => _shape;

        public string Name
        {
            get { return _name; }
            set
            {
                // Skips the interop call when the value is unchanged, comparing against the cached
                // copy rather than the live shape.
                if (value != _name)
                {
                    _shape.Name = value;
                    _name = value;
                }
            }
        }

        /// <summary>
        /// Derived from the cached name and lower-cased with the current culture on every read.
        /// </summary>
        public string NameToLower => Name.ToLower();

        public int Id => _shape.ID;

        public float Left
        {
            get { return _shape.Left; }
            set { _shape.Left = value; }
        }

        /// <summary>
        /// Reads the same interop Left value as the Left getter but offers no setter; TopOffice
        /// likewise mirrors Top.
        /// </summary>
        public float LeftOffice => _shape.Left;

        public float Top
        {
            get { return _shape.Top; }
            set { _shape.Top = value; }
        }

        public float TopOffice => _shape.Top;

        public float Width
        {
            get
            {
                return _shape.Width;
            }
            set
            {
                _shape.Width = value;
            }
        }

        public float Height
        {
            get
            {
                return _shape.Height;
            }
            set
            {
                _shape.Height = value;
            }
        }

        /// <summary>
        /// Built once on first access and then reused, so items added to or removed from the group
        /// afterwards are not reflected.
        /// </summary>
        private List<IOfficeShape> _groupItemsOfficeShape;
        public List<IOfficeShape> GroupItemsOfficeShape
        {
            get
            {
                if (_groupItemsOfficeShape != null) return _groupItemsOfficeShape;
                if (_shape.IsGroup())
                {
                    // Each group item gets its own new wrapper sharing this wrapper's color
                    // manager; Cast turns the COM collection's items into Shape.
                    var shapes = _shape.GroupItems.Cast<Shape>().Select(shape => new ExcelShape(shape, _colorManager));
                    _groupItemsOfficeShape = new List<IOfficeShape>(shapes);
                }
                else
                {
                    // A shape that is not a group yields an empty list rather than null, so
                    // callers can enumerate without a check.
                    _groupItemsOfficeShape = new List<IOfficeShape>();
                }
                return _groupItemsOfficeShape;
            }
        }   
        
        public MsoTriState Visible
        {
            get { return _visible; }
            set
            {
                // Compared against the cached copy as Name is; Select also decides from this
                // cached value rather than the live shape.
                if (value != _visible)
                {
                    _shape.Visible = value;
                    _visible = value;
                }
            }
        }

        public MsoTriState LineVisible
        {
            get { return GetLineFormat().Visible; }
            set { GetLineFormat().Visible = value; }
        }

        public float LineTransparency
        {
            get { return GetLineFormat().Transparency; }
            set { GetLineFormat().Transparency = value; }
        }

        public float LineWeight
        {
            get { return GetLineFormat().Weight; }
            set { GetLineFormat().Weight = value; }
        }

        public MsoArrowheadStyle LineEndArrowheadStyle
        {
            get { return GetLineFormat().EndArrowheadStyle; }
            set { GetLineFormat().EndArrowheadStyle = value; }
        }

        public MsoTriState FillVisible
        {
            get { return GetFillFormat().Visible; }
            set { GetFillFormat().Visible = value; }
        }

        public float FillTransparency
        {
            get { return GetFillFormat().Transparency; }
            set { GetFillFormat().Transparency = value; }
        }

        /// <summary>
        /// The getter reads RGB, Brightness and TintAndShade from the line's ForeColor and combines
        /// them with PuColor.CreateFromWin32; the setter hands the PuColor and the color manager to
        /// the SetColor extension.
        /// </summary>
        public PuColor LineForeColor
        {
            get { return PuColor.CreateFromWin32(GetLineFormat().ForeColor.RGB, GetLineFormat().ForeColor.Brightness, GetLineFormat().ForeColor.TintAndShade); }
            set { GetLineFormat().ForeColor.SetColor(value, _colorManager); }
        }

        public PuColor FillForeColor
        {
            get { return PuColor.CreateFromWin32(GetFillFormat().ForeColor.RGB, GetFillFormat().ForeColor.Brightness, GetFillFormat().ForeColor.TintAndShade); }
            set { GetFillFormat().ForeColor.SetColor(value, _colorManager); }
        }

        /// <summary>
        /// Uses the character range from GetTextRange2Characters, as Text and FontUnderlineStyle
        /// do, whereas bold, italic, size and paragraph alignment go through the whole TextRange2.
        /// </summary>
        public PuColor FontFillForeColor
        {
            get
            {
                var color = GetTextRange2Characters().Font.Fill.ForeColor;
                return PuColor.CreateFromWin32(color.RGB, color.Brightness, color.TintAndShade);
            }
            set { GetTextRange2Characters().Font.Fill.ForeColor.SetColor(value, _colorManager); }
        }

        public MsoTriState FontBold
        {
            get { return GetTextRange2().Font.Bold; }
            set { GetTextRange2().Font.Bold = value; }
        }

        public MsoTriState FontItalic
        {
            get { return GetTextRange2().Font.Italic; }
            set { GetTextRange2().Font.Italic = value; }
        }

        public float FontSize
        {
            get { return GetTextRange2().Font.Size; }
            set { GetTextRange2().Font.Size = value; }
        }

        public MsoTextUnderlineType FontUnderlineStyle
        {
            get { return GetTextRange2Characters().Font.UnderlineStyle; }
            set { GetTextRange2Characters().Font.UnderlineStyle = value; }
        }

        /// <summary>
        /// Office collections are 1-based, so index 1 is the first gradient stop and index 2 the
        /// second.
        /// </summary>
        public PuColor FillGradientStops1Color
        {
            get { return PuColor.CreateFromWin32(GetFillFormat().GradientStops[1].Color.RGB, GetFillFormat().GradientStops[1].Color.Brightness, GetFillFormat().GradientStops[1].Color.TintAndShade); }
            set { GetFillFormat().GradientStops[1].Color.SetColor(value, _colorManager); }
        }

        public PuColor FillGradientStops2Color
        {
            get { return PuColor.CreateFromWin32(GetFillFormat().GradientStops[2].Color.RGB, GetFillFormat().GradientStops[2].Color.Brightness, GetFillFormat().GradientStops[2].Color.TintAndShade); }
            set { GetFillFormat().GradientStops[2].Color.SetColor(value, _colorManager); }
        }

        public MsoFillType FillType
        {
            get { return GetFillFormat().Type; }
        }

        public string Text
        {
            get { return GetTextRange2Characters().Text; }
            set { GetTextRange2Characters().Text = value; }
        }

        public MsoBevelType ThreeDBevelTopType
        {
            get { return GetThreeDFormat().BevelTopType; }
            set { GetThreeDFormat().BevelTopType = value; }
        }

        public float ThreeDBevelTopDepth
        {
            get { return GetThreeDFormat().BevelTopDepth; }
            set { GetThreeDFormat().BevelTopDepth = value; }
        }

        public float ThreeDBevelTopInset
        {
            get { return GetThreeDFormat().BevelTopInset; }
            set { GetThreeDFormat().BevelTopInset = value; }
        }

        public MsoTriState LockAspectRatio
        {
            get { return _shape.LockAspectRatio; }
            set { _shape.LockAspectRatio = value; }
        }

        public bool HasText() => _shape.HasText();

        public MsoTriState WordWrap
        {
            get { return GetTextFrame2().WordWrap; }
            set { GetTextFrame2().WordWrap = value; }
        }

        public MsoAutoSize AutoSize
        {
            get { return GetTextFrame2().AutoSize; }
            set { GetTextFrame2().AutoSize = value; }
        }

        /// <summary>
        /// Typed as object, but the setter unboxes it to bool, so any other value type throws
        /// InvalidCastException and null throws NullReferenceException; it works on the TextFrame,
        /// while AutoSize uses TextFrame2.
        /// </summary>
        public object TextFrameAutoSize
        {
            get { return GetTextFrame().AutoSize; }
            set { GetTextFrame().AutoSize = (bool)value; }
        }

        public string AlternativeText
        {
            get { return _shape.AlternativeText; }
            set { _shape.AlternativeText = value; }
        }

        public MsoParagraphAlignment ParagraphFormatAlignment2
        {
            get { return GetTextRange2().ParagraphFormat.Alignment; }
            set { GetTextRange2().ParagraphFormat.Alignment = value; }
        }

        public MsoVerticalAnchor VerticalAnchor2
        {
            get { return GetTextFrame2().VerticalAnchor; }
            set { GetTextFrame2().VerticalAnchor = value; }
        }

        public MsoHorizontalAnchor HorizontalAnchor2
        {
            get { return GetTextFrame2().HorizontalAnchor; }
            set { GetTextFrame2().HorizontalAnchor = value; }
        }

        /// <summary>
        /// The adjustments wrapper is created once, around the interop Adjustments collection read
        /// at that moment, and reused afterwards.
        /// </summary>
        public OfficeAdjustments Adjustments => _excelAdjustments ?? (_excelAdjustments = new ExcelAdjustments(_shape.Adjustments));

        public MsoLineDashStyle LineDashStyle
        {
            get { return GetLineFormat().DashStyle; }
            set { GetLineFormat().DashStyle = value; }
        }

        public MsoPresetLightingDirection ThreeDPresetLightingDirection
        {
            get { return GetThreeDFormat().PresetLightingDirection; }
            set { GetThreeDFormat().PresetLightingDirection = value; }
        }

        public MsoPresetLightingSoftness ThreeDPresetLightingSoftness
        {
            get { return GetThreeDFormat().PresetLightingSoftness; }
            set { GetThreeDFormat().PresetLightingSoftness = value; }
        }

        public MsoLightRigType ThreeDPresetLighting
        {
            get { return GetThreeDFormat().PresetLighting; }
            set { GetThreeDFormat().PresetLighting = value; }
        }

        public float ThreeDLightAngle
        {
            get { return GetThreeDFormat().LightAngle; }
            set { GetThreeDFormat().LightAngle = value; }
        }

        public PuColor ShadowForeColorRgb
        {
            get { return PuColor.CreateFromWin32(GetShadowFormat().ForeColor.RGB, GetShadowFormat().ForeColor.Brightness, GetShadowFormat().ForeColor.TintAndShade); }
            set { GetShadowFormat().ForeColor.SetColor(value, _colorManager); }
        }

        public float ShadowTransparency
        {
            get { return GetShadowFormat().Transparency; }
            set { GetShadowFormat().Transparency = value; }
        }

        public float ShadowSize
        {
            get { return GetShadowFormat().Size; }
            set { GetShadowFormat().Size = value; }
        }

        public float ShadowBlur
        {
            get { return GetShadowFormat().Blur; }
            set { GetShadowFormat().Blur = value; }
        }

        public float ShadowOffsetX
        {
            get { return GetShadowFormat().OffsetX; }
            set { GetShadowFormat().OffsetX = value; }
        }

        public float ShadowOffsetY
        {
            get { return GetShadowFormat().OffsetY; }
            set { GetShadowFormat().OffsetY = value; }
        }
        #endregion


        #region Methods
        public MsoAutoShapeType AutoShapeType
        {
            get { return _shape.AutoShapeType; }
            set { _shape.AutoShapeType = value; }
        }
        public MsoShapeType Type => _shape.Type;

        public object Parent => _shape.Parent;

        public OfficeApplication OfficeApplication => OfficeApplication.Excel;

        /// <summary>
        /// Writes only the RGB value of the line color, unlike the LineForeColor setter, which goes
        /// through SetColor and the color manager; the other SetXxxRgb methods follow the same
        /// pattern.
        /// </summary>
        public void SetLineForeColorRgb(PuColor color)
        {
            GetLineFormat().ForeColor.RGB = color.ToWin32Color();
        }

        public void SetFillForeColorRgb(PuColor color)
        {
            GetFillFormat().ForeColor.RGB = color.ToWin32Color();
        }

        public void SetFontFillForeColorRgb(PuColor color)
        {
            GetTextRange2Characters().Font.Fill.ForeColor.RGB = color.ToWin32Color();
        }

        public void SetFillGradientStops1ColorRgb(PuColor color)
        {
            GetFillFormat().GradientStops[1].Color.RGB = color.ToWin32Color();
        }

        public void SetFillGradientStops2ColorRgb(PuColor color)
        {
            GetFillFormat().GradientStops[2].Color.RGB = color.ToWin32Color();
        }

        public void SetShadowForeColorRgb(PuColor color)
        {
            GetShadowFormat().ForeColor.RGB = color.ToWin32Color();
        }

        public void Delete()
        {
            _shape.Delete();
        }

        /// <summary>
        /// Only a shape whose cached Visible value is msoTrue is selected; hidden shapes and
        /// msoCTrue are skipped without notice. shouldReplace true replaces the current selection
        /// and false adds the shape to it. Any exception is logged and not rethrown.
        /// </summary>
        public void Select(bool shouldReplace = true)
        {
            try
            {
                if (Visible == MsoTriState.msoTrue)
                    _shape.Select(shouldReplace ? MsoTriState.msoTrue : MsoTriState.msoFalse);
            }
            catch (System.Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        public bool HasAlternativeTextKey(string key) => _shape.HasAlternativeTextKey(key);

        public void SetAlternativeTextKeyValue(string key, string value) => _shape.SetAlternativeTextKeyValue(key, value);

        public string GetAlternativeTextValue(string key) => _shape.GetAlternativeTextValue(key);

        public void ZOrder(MsoZOrderCmd msoZOrderCmd)
        {
            _shape.ZOrder(msoZOrderCmd);
        }

        /// <summary>
        /// Determines whether this instance is group.
        /// </summary>
        public bool IsGroup() => _shape.IsGroup();

        /// <summary>
        /// Returns the interop result of Ungroup as object; the cached GroupItemsOfficeShape list
        /// of this wrapper is left as it was.
        /// </summary>
        public object UnGroup() => _shape.Ungroup();

        /// <summary>
        /// Determines whether this instance has fill.
        /// </summary>
        public bool HasFill() => _shape.HasFill();

        /// <summary>
        /// Determines whether this instance has line.
        /// </summary>
        public bool HasLine() => _shape.HasLine();

        public void FillSolid() => _shape.Fill.Solid();

        public void ConnectorFormatBeginConnect(IOfficeShape connectedShape, int connectionSite)
        {
            // The other wrapper's Shape is cast with as, so a wrapper whose Shape is not an Excel
            // shape passes null here; connectionSite goes through unchanged.
            _shape.ConnectorFormat.BeginConnect(connectedShape.Shape as Microsoft.Office.Interop.Excel.Shape, connectionSite);
        }

        public void ConnectorFormatEndConnect(IOfficeShape connectedShape, int connectionSite)
        {
            _shape.ConnectorFormat.EndConnect(connectedShape.Shape as Microsoft.Office.Interop.Excel.Shape, connectionSite);
        }

        public void RemoveShapeEffects() => _shape.RemoveShapeEffects();

        public void RemoveMargins() => _shape.RemoveMargins();

        /// <summary>
        /// Maps the three supported values onto Excel's XlHAlign, and any other value throws
        /// InvalidEnumArgumentException; the TextFrame is read from the shape directly, not from
        /// the cached field.
        /// </summary>
        public void SetHorizontalAlignment(HorizontalAlignment horizontalAlignment)
        {
            var textFrame = _shape.TextFrame;
            switch (horizontalAlignment)
            {
                case HorizontalAlignment.Center:
                    textFrame.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    break;
                case HorizontalAlignment.Left:
                    textFrame.HorizontalAlignment = XlHAlign.xlHAlignLeft;
                    break;
                case HorizontalAlignment.Right:
                    textFrame.HorizontalAlignment = XlHAlign.xlHAlignRight;
                    break;
                default:
                    throw new InvalidEnumArgumentException();
            }
        }

        /// <summary>
        /// Only Top is mapped; every other value throws InvalidEnumArgumentException.
        /// </summary>
        public void SetVerticalAlignment(VerticalAlignment verticalAlignment)
        {
            var textFrame = _shape.TextFrame;
            switch (verticalAlignment)
            {
                case VerticalAlignment.Top:
                    textFrame.VerticalAlignment = XlVAlign.xlVAlignTop;
                    break;
                default:
                    throw new InvalidEnumArgumentException();
            }
        }

        /// <summary>
        /// Only Overflow is mapped; every other value throws InvalidEnumArgumentException.
        /// </summary>
        public void SetVerticalOverflow(VerticalOverflow overflow)
        {
            var textFrame = _shape.TextFrame;
            switch (overflow)
            {
                case VerticalOverflow.Overflow:
                    textFrame.VerticalOverflow = XlOartVerticalOverflow.xlOartVerticalOverflowOverflow;
                    break;
                default:
                    throw new InvalidEnumArgumentException();
            }
        }

        /// <summary>
        /// Determines whether this instance is locked.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance is locked; otherwise, <c>false</c>.
        /// </returns>
        public bool IsLocked() => LockAspectRatio == MsoTriState.msoTrue || LockAspectRatio == MsoTriState.msoCTrue;

        /// <summary>
        /// Applied to the cached fill format, with gradientStyle, variant and degree passed
        /// straight to FillFormat.OneColorGradient.
        /// </summary>
        public void OneColorGradient(MsoGradientStyle gradientStyle, int variant, int degree)
        {
            GetFillFormat().OneColorGradient(gradientStyle, variant, degree);
        }

        #endregion

        #region Private methods
        /// <summary>
        /// Each private Get method fetches its sub-object only while the matching field is null and
        /// stores it there, so the interop property is read once per wrapper.
        /// </summary>
        private TextFrame GetTextFrame()
        {
            return _textFrame ?? (_textFrame = _shape.TextFrame);
        }

        private TextFrame2 GetTextFrame2()
        {
            return _textFrame2 ?? (_textFrame2 = _shape.TextFrame2);
        }

        private LineFormat GetLineFormat()
        {
            return _lineFormat ?? (_lineFormat = _shape.Line);
        }

        private FillFormat GetFillFormat()
        {
            return _fillFormat ?? (_fillFormat = _shape.Fill);
        }

        private Microsoft.Office.Core.TextRange2 GetTextRange2()
        {
            // Built on GetTextFrame2, so the text range comes from the cached TextFrame2 and is
            // cached in turn.
            return _textRange2 ?? (_textRange2 = GetTextFrame2().TextRange);
        }

        private Microsoft.Office.Core.TextRange2 GetTextRange2Characters()
        {
            // Built from the cached TextRange2 with get_Characters(-1, -1) and cached as well;
            // Text, FontFillForeColor, FontUnderlineStyle and SetFontFillForeColorRgb all act on
            // this range.
            return _textRange2Characters ?? (_textRange2Characters = GetTextRange2().get_Characters(-1, -1));
        }

        private ThreeDFormat GetThreeDFormat()
        {
            return _threeDFormat ?? (_threeDFormat = _shape.ThreeD);
        }

        private ShadowFormat GetShadowFormat()
        {
            return _shadowFormat ?? (_shadowFormat = _shape.Shadow);
        }

        #endregion
    }
}
