/*
 * Wraps one Word interop Shape behind the IOfficeShape and IRectangle abstractions, so shared code
 * can read and change a shape's geometry, line, fill, shadow, 3D effects, text formatting and
 * alternative text without touching Word COM types. Most property setters call
 * UndoService.SaveState() before writing to the COM object, so the snapshot is always taken ahead
 * of the change. Format sub-objects such as the text frame, line, fill, 3D and shadow formats are
 * fetched from the shape the first time a private Get* helper needs them and then reused from
 * fields. Name and Visible are read once in the constructor and served from fields afterwards.
 * Group members are wrapped as new WordShape instances that share this shape's application, undo
 * service and color manager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using PuCommon.Model.Coloring;
using PuCommon.Model.Logging;
using PuCommon.Model.Scientific.Geometry;
using SelveRel.Office;
using SelveRel.Office.Extensions;
using SelveRel.Word;
using SelveRel.Word.Extensions;
using ColorFormatExtension = SelveRel.Word.Extensions.ColorFormatExtension;
using MsoTriStateExtensions = SelveRel.Office.Extensions.MsoTriStateExtensions;
using Shape = Microsoft.Office.Interop.Word.Shape;
using LineFormat = Microsoft.Office.Interop.Word.LineFormat;
using FillFormat = Microsoft.Office.Interop.Word.FillFormat;
using ThreeDFormat = Microsoft.Office.Interop.Word.ThreeDFormat;
using ShadowFormat = Microsoft.Office.Interop.Word.ShadowFormat;

namespace CalreNix.Model.COM
{
  /// <summary>
  /// Wraps the access to the word shapes to improve code quality 
  /// </summary>
  internal class WordShape : BaseWordShape, IOfficeShape, IRectangle
  {
    /// <summary>
    /// Lazily filled COM format objects: each stays null until its Get* helper first asks the shape
    /// for it, and after that the same object is reused for every later read and write.
    /// </summary>
    private TextFrame _textFrame;
    private Range _textRange;
    private TextFrame2 _textFrame2;
    private LineFormat _lineFormat;
    private FillFormat _fillFormat;
    private TextRange2 _textRange2;
    /// <summary>
    /// Holds the Characters(-1, -1) sub-range of the TextRange2 and is used only for the underline
    /// style.
    /// </summary>
    private TextRange2 _textRange2Characters;
    private ThreeDFormat _threeDFormat;
    private ShadowFormat _shadowFormat;
    /// <summary>
    /// Built on the first read of GroupItemsOfficeShape and never rebuilt, so ungrouping or
    /// regrouping after that first read is not reflected in this list.
    /// </summary>
    private List<IOfficeShape> _groupItemsOfficeShape;
    private readonly Shape _shape;
    private readonly IWordApplication _wordApplication;
    private readonly IOfficeColorManagerWord _colorManager;
    /// <summary>
    /// Snapshot of the Word shape name, taken in the constructor; Name returns this field instead
    /// of asking Word, so a rename made outside this wrapper is not seen here.
    /// </summary>
    private string _name;
    /// <summary>
    /// Snapshot of the shape's visibility, kept the same way as _name; Select also decides from
    /// this field, not from the live COM value.
    /// </summary>
    private MsoTriState _visible;
    /// <summary>
    /// Adjustments wrapper, created on first access to Adjustments and then shared by every later
    /// caller.
    /// </summary>
    private OfficeAdjustments _adjustments;

    /// <summary>
    /// Name and Visible are read from the COM shape here, once; every other value is read live or
    /// through the lazy format caches.
    /// </summary>
    public WordShape(Shape shape, IWordApplication wordApplication, IOfficeUndoService undoService, IOfficeColorManagerWord colorManager)
      : base(undoService)
    {
      _shape = shape;
      _wordApplication = wordApplication;
      _colorManager = colorManager;
      _name = _shape.Name;
      _visible = _shape.Visible;
    }

    /// <summary>
    /// Like most of the effect properties below, the getter reads straight through to the cached
    /// ThreeDFormat, and the setter records undo state first and only then writes the new value.
    /// </summary>
    public override MsoBevelType ThreeDBevelBottomType
    {
      get { return GetThreeDFormat().BevelBottomType; }
      set
      {
        // SaveState runs before the COM write, so a snapshot already exists even if Word then
        // rejects the value and the assignment throws.
        UndoService.SaveState();
        GetThreeDFormat().BevelBottomType = value;
      }
    }

    public override float GlowRadius
    {
      get { return _shape.Glow.Radius; }
      set
      {
        UndoService.SaveState();
        _shape.Glow.Radius = value;
      }
    }

    public override MsoReflectionType ReflectionType
    {
      get { return _shape.Reflection.Type; }
      set
      {
        UndoService.SaveState();
        _shape.Reflection.Type = value;
      }
    }

    public override MsoSoftEdgeType SoftEdgeType
    {
      get { return _shape.SoftEdge.Type; }
      set
      {
        UndoService.SaveState();
        _shape.SoftEdge.Type = value;
      }
    }

    /// <summary>
    /// Reads _shape.Shadow directly, not through the cached GetShadowFormat, and turns the
    /// tri-state into a bool with IsTrue.
    /// </summary>
    public override bool IsShadowVisible
    {
      get { return _shape.Shadow.Visible.IsTrue(); }
      set
      {
        UndoService.SaveState();
        // The bool is converted back into an MsoTriState, because Word's ShadowFormat.Visible
        // takes a tri-state and not a bool.
        _shape.Shadow.Visible = InteropTypeHelper.ConvertBoolToMsoTriState(value);
      }
    }

    public override bool IsThreeDVisible
    {
      get { return GetThreeDFormat().Visible.IsTrue(); }
      set
      {
        UndoService.SaveState();
        GetThreeDFormat().Visible = InteropTypeHelper.ConvertBoolToMsoTriState(value);
      }
    }

    public override float ThreeDZ
    {
      get { return GetThreeDFormat().Z; }
      set
      {
        UndoService.SaveState();
        GetThreeDFormat().Z = value;
      }
    }

    public override float ThreeDRotationX
    {
      get { return GetThreeDFormat().RotationX; }
      set
      {
        UndoService.SaveState();
        GetThreeDFormat().RotationX = value;
      }
    }

    public override float ThreeDRotationY
    {
      get { return GetThreeDFormat().RotationY; }
      set
      {
        UndoService.SaveState();
        GetThreeDFormat().RotationY = value;
      }
    }

    public override float ThreeDRotationZ
    {
      get { return GetThreeDFormat().RotationZ; }
      set
      {
        UndoService.SaveState();
        GetThreeDFormat().RotationZ = value;
      }
    }

    public override bool IsTextThreeDVisible
    {
      // Text 3D settings come from the ThreeD object of the cached text frame; ThreeD itself is
      // fetched again from the frame on every access.
      get { return GetTextFrame().ThreeD.Visible.IsTrue(); }
      set
      {
        UndoService.SaveState();
        GetTextFrame().ThreeD.Visible = InteropTypeHelper.ConvertBoolToMsoTriState(value);
      }
    }

    public override float TextThreeDZ
    {
      get { return GetTextFrame().ThreeD.Z; }
      set
      {
        UndoService.SaveState();
        GetTextFrame().ThreeD.Z = value;
      }
    }

    public override float TextThreeDRotationX
    {
      get { return GetTextFrame().ThreeD.RotationX; }
      set
      {
        UndoService.SaveState();
        GetTextFrame().ThreeD.RotationX = value;
      }
    }

    public override float TextThreeDRotationY
    {
      get { return GetTextFrame().ThreeD.RotationY; }
      set
      {
        UndoService.SaveState();
        GetTextFrame().ThreeD.RotationY = value;
      }
    }

    public override float TextThreeDRotationZ
    {
      get { return GetTextFrame().ThreeD.RotationZ; }
      set
      {
        UndoService.SaveState();
        GetTextFrame().ThreeD.RotationZ = value;
      }
    }

    public override MsoWarpFormat WarpFormat
    {
      get { return GetTextFrame().WarpFormat; }
      set
      {
        UndoService.SaveState();
        GetTextFrame().WarpFormat = value;
      }
    }

    public override MsoReflectionType TextFontReflectionType
    {
      // GetTextRange returns the Word Range of the text frame, so font effects apply to the whole
      // text of the shape.
      get { return GetTextRange().Font.Reflection.Type; }
      set
      {
        UndoService.SaveState();
        GetTextRange().Font.Reflection.Type = value;
      }
    }

    public override float TextFontGlowRadius
    {
      get { return GetTextRange().Font.Glow.Radius; }
      set
      {
        UndoService.SaveState();
        GetTextRange().Font.Glow.Radius = value;
      }
    }

    public override float TextFontGlowTransparency
    {
      get { return GetTextRange().Font.Glow.Transparency; }
      set
      {
        UndoService.SaveState();
        GetTextRange().Font.Glow.Transparency = value;
      }
    }

    public override bool IsTextFontShadowVisible
    {
      // Word's Range.Font.Shadow is an int, not a tri-state, so it is turned into an MsoTriState
      // first and then into a bool.
      get { return GetTextRange().Font.Shadow.IntToMsoTriState().IsTrue(); }
      set
      {
        UndoService.SaveState();
        // This goes the opposite way to the getter: bool to MsoTriState, then to the int that
        // Font.Shadow expects.
        GetTextRange().Font.Shadow = InteropTypeHelper.ConvertBoolToMsoTriState(value).MsoTriStateToInt();
      }
    }

    public override MsoBevelType TextThreeDBevelBottomType
    {
      get { return GetTextFrame().ThreeD.BevelBottomType; }
      set
      {
        UndoService.SaveState();
        GetTextFrame().ThreeD.BevelBottomType = value;
      }
    }

    public override MsoBevelType TextThreeDBevelTopType
    {
      get { return GetTextFrame().ThreeD.BevelTopType; }
      set
      {
        UndoService.SaveState();
        GetTextFrame().ThreeD.BevelTopType = value;
      }
    }

    public object Shape
    {
      // The raw COM shape is exposed as object; the connector methods cast it back to Word's Shape
      // type.
      get { return _shape; }
    }

    public string Name
    {
      get { return _name; }
      set
      {
        // An unchanged name skips both the undo snapshot and the COM write; the comparison is an
        // ordinal string comparison, so "Box" and "box" count as different names.
        if (value != _name)
        {
          UndoService.SaveState();
          _shape.Name = value;
          // The cached field is updated only after the COM write succeeds, so if the assignment
          // throws, _name keeps the old value.
          _name = value;
        }
      }
    }

    public string NameToLower
    {
      // String.ToLower() uses the current culture, so the result can differ between culture
      // settings for some letters.
      get { return Name.ToLower(); }
    }

    public int Id
    {
      get { return _shape.ID; }
    }

    public float Left
    {
      get { return _shape.Left; }
      set
      {
        UndoService.SaveState();
        _shape.Left = value;
      }
    }

    /// <summary>
    /// Returns the left coordinate relative to the page.
    /// </summary>
    public float LeftOffice
    {
      // Adds the left margin of the active document's page setup to the shape's Left; for example,
      // Left 20 with a left margin of 72 gives 92 points. The margin is taken from ActiveDocument,
      // not from the document that holds this shape.
      get { return _shape.Left + _wordApplication.ActiveDocument.PageSetup.LeftMargin; }
    }

    public float Top
    {
      get { return _shape.Top; }
      set
      {
        UndoService.SaveState();
        _shape.Top = value;
      }
    }

    /// <summary>
    /// Returns the top coordinate relative to the page.
    /// </summary>
    public float TopOffice
    {
      // Same calculation as LeftOffice, using the top margin: for example, Top 10 with a top
      // margin of 72 gives 82.
      get { return _shape.Top + _wordApplication.ActiveDocument.PageSetup.TopMargin; }
    }

    public float Width
    {
      get { return _shape.Width; }
      set
      {
        UndoService.SaveState();
        _shape.Width = value;
      }
    }

    public float Height
    {
      get { return _shape.Height; }
      set
      {
        UndoService.SaveState();
        _shape.Height = value;
      }
    }

    public List<IOfficeShape> GroupItemsOfficeShape
    {
      get
      {
        // Returns the cached list once it exists, so the child wrappers are built only once for
        // each WordShape.
        if (_groupItemsOfficeShape != null)
          return _groupItemsOfficeShape;

        if (_shape.IsGroup())
        {
          // Each member of the group becomes its own WordShape that shares this shape's
          // application, undo service and color manager, so changes made through the children go
          // into the same undo history.
          IEnumerable<WordShape> wordShapes = _shape.GroupItems
            .Cast<Shape>()
            .Select(shape => new WordShape(shape, _wordApplication, UndoService, _colorManager));
          _groupItemsOfficeShape = wordShapes.ToList<IOfficeShape>();
        }
        else
        {
          // A shape that is not a group gets an empty list rather than null, so callers can
          // iterate over it without a null check.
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
        // Works like Name: a value equal to the cached one causes no undo snapshot and no COM
        // write.
        if (value != _visible)
        {
          UndoService.SaveState();
          _shape.Visible = value;
          _visible = value;
        }
      }
    }

    public MsoTriState LineVisible
    {
      get { return GetLineFormat().Visible; }
      set
      {
        UndoService.SaveState();
        GetLineFormat().Visible = value;
      }
    }

    public float LineTransparency
    {
      get { return GetLineFormat().Transparency; }
      set
      {
        UndoService.SaveState();
        GetLineFormat().Transparency = value;
      }
    }

    public float LineWeight
    {
      get { return GetLineFormat().Weight; }
      set
      {
        UndoService.SaveState();
        GetLineFormat().Weight = value;
      }
    }

    public MsoArrowheadStyle LineEndArrowheadStyle
    {
      get { return GetLineFormat().EndArrowheadStyle; }
      set
      {
        UndoService.SaveState();
        GetLineFormat().EndArrowheadStyle = value;
      }
    }

    public MsoTriState FillVisible
    {
      get { return GetFillFormat().Visible; }
      set
      {
        UndoService.SaveState();
        GetFillFormat().Visible = value;
      }
    }

    public float FillTransparency
    {
      get { return GetFillFormat().Transparency; }
      set
      {
        UndoService.SaveState();
        GetFillFormat().Transparency = value;
      }
    }

    public PuColor LineForeColor
    {
      get
      {
        // Builds the color from the RGB value, Brightness and TintAndShade of the line's
        // ForeColor; ForeColor is fetched from the line format once for each of the three parts.
        return PuColor.CreateFromWin32(GetLineFormat().ForeColor.RGB, GetLineFormat().ForeColor.Brightness, GetLineFormat().ForeColor.TintAndShade);
      }
      set
      {
        UndoService.SaveState();
        // The setter goes through the color manager and does not write RGB directly;
        // SetLineForeColorRgb is the variant that only sets RGB.
        ColorFormatExtension.SetLineAndFillForeColor(GetLineFormat().ForeColor, value, _colorManager);
      }
    }

    public PuColor FillForeColor
    {
      // Same three-part color read as LineForeColor, here from the fill's ForeColor.
      get { return PuColor.CreateFromWin32(GetFillFormat().ForeColor.RGB, GetFillFormat().ForeColor.Brightness, GetFillFormat().ForeColor.TintAndShade); }
      set
      {
        UndoService.SaveState();
        ColorFormatExtension.SetLineAndFillForeColor(GetFillFormat().ForeColor, value, _colorManager);
      }
    }

    public PuColor FontFillForeColor
    {
      get { return PuColor.CreateFromWin32(GetTextRange().Font.Fill.ForeColor.RGB, GetTextRange().Font.Fill.ForeColor.Brightness, GetTextRange().Font.Fill.ForeColor.TintAndShade); }
      set
      {
        UndoService.SaveState();
        // Font colors use ColorFormatExtension.SetColor, while the line and fill colors use
        // SetLineAndFillForeColor.
        ColorFormatExtension.SetColor(GetTextRange().Font.Fill.ForeColor, value, _colorManager);
      }
    }

    public MsoTriState FontBold
    {
      get { throw new Exception("Not implemented yet"); }
      set { throw new Exception("Not implemented yet"); }
    }

    public MsoTriState FontItalic
    {
      get { throw new Exception("Not implemented yet"); }
      set { throw new Exception("Not implemented yet"); }
    }

    public float FontSize
    {
      // Reaches the font through GetTextFrame().TextRange, not through the cached _textRange, so
      // the range is fetched from the frame again on each call.
      get { return GetTextFrame().TextRange.Font.Size; }
      set
      {
        UndoService.SaveState();
        GetTextFrame().TextRange.Font.Size = value;
      }
    }

    public MsoTextUnderlineType FontUnderlineStyle
    {
      // Underline style is the one text property read through the Office TextRange2 object model
      // instead of Word's own Range.
      get { return GetTextRange2Characters().Font.UnderlineStyle; }
      set
      {
        UndoService.SaveState();
        GetTextRange2Characters().Font.UnderlineStyle = value;
      }
    }

    public PuColor FillGradientStops1Color
    {
      // Office GradientStops collections are 1-based, so index 1 is the first stop; the read fails
      // if the fill has no gradient stops.
      get { return PuColor.CreateFromWin32(GetFillFormat().GradientStops[1].Color.RGB, GetFillFormat().GradientStops[1].Color.Brightness, GetFillFormat().GradientStops[1].Color.TintAndShade); }
      set
      {
        UndoService.SaveState();
        GetFillFormat().GradientStops[1].Color.SetColor(value, _colorManager);
      }
    }

    public PuColor FillGradientStops2Color
    {
      // Index 2 is the second gradient stop; a fill with fewer than two stops cannot provide it.
      get { return PuColor.CreateFromWin32(GetFillFormat().GradientStops[2].Color.RGB, GetFillFormat().GradientStops[2].Color.Brightness, GetFillFormat().GradientStops[2].Color.TintAndShade); }
      set
      {
        UndoService.SaveState();
        GetFillFormat().GradientStops[2].Color.SetColor(value, _colorManager);
      }
    }

    public string Text
    {
      // Reads and replaces the whole text of the shape's text frame as one string.
      get { return GetTextRange().Text; }
      set
      {
        UndoService.SaveState();
        GetTextRange().Text = value;
      }
    }

    public override MsoBevelType ThreeDBevelTopType
    {
      get { return GetThreeDFormat().BevelTopType; }
      set
      {
        UndoService.SaveState();
        GetThreeDFormat().BevelTopType = value;
      }
    }

    public float ThreeDBevelTopDepth
    {
      get { return GetThreeDFormat().BevelTopDepth; }
      set
      {
        UndoService.SaveState();
        GetThreeDFormat().BevelTopDepth = value;
      }
    }

    public float ThreeDBevelTopInset
    {
      get { return GetThreeDFormat().BevelTopInset; }
      set
      {
        UndoService.SaveState();
        GetThreeDFormat().BevelTopInset = value;
      }
    }

    public MsoTriState LockAspectRatio
    {
      get { return _shape.LockAspectRatio; }
      set
      {
        UndoService.SaveState();
        _shape.LockAspectRatio = value;
      }
    }

    public bool HasText()
    {
      return _shape.HasText();
    }

    public MsoTriState WordWrap
    {
      get { throw new Exception("Not implemented yet"); }
      set { throw new Exception("Not implemented yet"); }
    }

    public MsoAutoSize AutoSize
    {
      get { throw new Exception("Not implemented yet"); }
      set { throw new Exception("Not implemented yet"); }
    }

    public object TextFrameAutoSize
    {
      get { throw new Exception("Not implemented yet"); }
      set { throw new Exception("Not implemented yet"); }
    }

    public string AlternativeText
    {
      get { return _shape.AlternativeText; }
      set
      {
        UndoService.SaveState();
        _shape.AlternativeText = value;
      }
    }

    public MsoParagraphAlignment ParagraphFormatAlignment2
    {
      // ParagraphFormatAlignment2 and the two anchor properties below work on the
      // TextFrame2/TextRange2 object model, and SetHorizontalAlignment and SetVerticalAlignment
      // write through them.
      get { return GetTextRange2().ParagraphFormat.Alignment; }
      set
      {
        UndoService.SaveState();
        GetTextRange2().ParagraphFormat.Alignment = value;
      }
    }

    public MsoVerticalAnchor VerticalAnchor2
    {
      get { return GetTextFrame2().VerticalAnchor; }
      set
      {
        UndoService.SaveState();
        GetTextFrame2().VerticalAnchor = value;
      }
    }

    public MsoHorizontalAnchor HorizontalAnchor2
    {
      get { return GetTextFrame2().HorizontalAnchor; }
      set
      {
        UndoService.SaveState();
        GetTextFrame2().HorizontalAnchor = value;
      }
    }

    public OfficeAdjustments Adjustments
    {
      get
      {
        // The ??= style assignment creates the WordAdjustments wrapper once, passing it the
        // shape's Adjustments and the shared undo service.
        return _adjustments ?? (_adjustments = new WordAdjustments(_shape.Adjustments, UndoService));
      }
    }

    public MsoLineDashStyle LineDashStyle
    {
      get { return GetLineFormat().DashStyle; }
      set
      {
        UndoService.SaveState();
        GetLineFormat().DashStyle = value;
      }
    }

    public MsoPresetLightingDirection ThreeDPresetLightingDirection
    {
      get { return GetThreeDFormat().PresetLightingDirection; }
      set
      {
        UndoService.SaveState();
        GetThreeDFormat().PresetLightingDirection = value;
      }
    }

    public MsoPresetLightingSoftness ThreeDPresetLightingSoftness
    {
      get { return GetThreeDFormat().PresetLightingSoftness; }
      set
      {
        UndoService.SaveState();
        GetThreeDFormat().PresetLightingSoftness = value;
      }
    }

    public MsoLightRigType ThreeDPresetLighting
    {
      get { return GetThreeDFormat().PresetLighting; }
      set
      {
        UndoService.SaveState();
        GetThreeDFormat().PresetLighting = value;
      }
    }

    public float ThreeDLightAngle
    {
      get { return GetThreeDFormat().LightAngle; }
      set
      {
        UndoService.SaveState();
        GetThreeDFormat().LightAngle = value;
      }
    }

    /// <summary>
    /// The shadow color works like LineForeColor: it is read as RGB, Brightness and TintAndShade,
    /// and written through the color manager.
    /// </summary>
    public PuColor ShadowForeColorRgb
    {
      get { return PuColor.CreateFromWin32(GetShadowFormat().ForeColor.RGB, GetShadowFormat().ForeColor.Brightness, GetShadowFormat().ForeColor.TintAndShade); }
      set
      {
        UndoService.SaveState();
        ColorFormatExtension.SetColor(GetShadowFormat().ForeColor, value, _colorManager);
      }
    }

    public float ShadowTransparency
    {
      get { return GetShadowFormat().Transparency; }
      set
      {
        UndoService.SaveState();
        GetShadowFormat().Transparency = value;
      }
    }

    public float ShadowSize
    {
      get { return GetShadowFormat().Size; }
      set
      {
        UndoService.SaveState();
        GetShadowFormat().Size = value;
      }
    }

    public float ShadowBlur
    {
      get { return GetShadowFormat().Blur; }
      set
      {
        UndoService.SaveState();
        GetShadowFormat().Blur = value;
      }
    }

    public float ShadowOffsetX
    {
      get { return GetShadowFormat().OffsetX; }
      set
      {
        UndoService.SaveState();
        GetShadowFormat().OffsetX = value;
      }
    }

    public float ShadowOffsetY
    {
      get { return GetShadowFormat().OffsetY; }
      set
      {
        UndoService.SaveState();
        GetShadowFormat().OffsetY = value;
      }
    }

    public MsoAutoShapeType AutoShapeType
    {
      get { return _shape.AutoShapeType; }
      set
      {
        UndoService.SaveState();
        _shape.AutoShapeType = value;
      }
    }

    public MsoShapeType Type
    {
      get { return _shape.Type; }
    }

    public object Parent
    {
      get { return _shape.Parent; }
    }

    public OfficeApplication OfficeApplication
    {
      // Always reports Word, which lets shared code tell this wrapper apart from the wrappers for
      // other Office hosts.
      get { return OfficeApplication.Word; }
    }

    public MsoFillType FillType { get { return GetFillFormat().Type; } }

    /// <summary>
    /// Unlike the LineForeColor setter, this writes only the RGB value through ToWin32Color,
    /// without the color manager and without an undo snapshot; the other Set*Rgb methods below
    /// follow the same pattern.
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
      GetTextRange().Font.Fill.ForeColor.RGB = color.ToWin32Color();
    }

    public void SetFillGradientStops1ColorRgb(PuColor color)
    {
      // Writes to the first gradient stop (index 1) and fails if the fill has no gradient stops.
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

    /// <summary>
    /// Deletes the current shape.
    /// </summary>
    public void Delete()
    {
      UndoService.SaveState();
      // The undo snapshot is taken while the shape still exists; after Delete the wrapped COM
      // object no longer points to a live shape.
      _shape.Delete();
    }

    /// <summary>
    /// Should select the current shape.
    /// </summary>
    /// <param name="shouldReplace">Determines if the new shape should replace the already selected shapes.</param>
    public void Select(bool shouldReplace = true)
    {
      try
      {
        // Uses the cached visibility, so a shape hidden through this wrapper is silently not
        // selected; any COM error during selection is logged and swallowed, so callers never see
        // an exception from Select.
        if (Visible == MsoTriState.msoTrue)
        {
          // msoFalse adds the shape to the current selection, msoTrue replaces the selection with
          // it.
          _shape.Select(shouldReplace ? MsoTriState.msoTrue : MsoTriState.msoFalse);
        }
      }
      catch (Exception e)
      {
        LogHelper.Error(e);
      }
    }

    public bool HasAlternativeTextKey(string key)
    {
      // The three alt-text key methods pass straight through to extension methods of the same
      // names on the COM shape; only the setter records undo state.
      return _shape.HasAlternativeTextKey(key);
    }

    public void SetAlternativeTextKeyValue(string key, string value)
    {
      UndoService.SaveState();
      _shape.SetAlternativeTextKeyValue(key, value);
    }

    public string GetAlternativeTextValue(string key)
    {
      return _shape.GetAlternativeTextValue(key);
    }

    public void ZOrder(MsoZOrderCmd msoZOrderCmd)
    {
      UndoService.SaveState();
      // The undo snapshot is taken before the stacking order changes.
      _shape.ZOrder(msoZOrderCmd);
    }

    public bool IsGroup()
    {
      return _shape.IsGroup();
    }

    public object UnGroup()
    {
      UndoService.SaveState();
      // Returns whatever the COM Ungroup call returns; _groupItemsOfficeShape is not cleared here.
      return _shape.Ungroup();
    }

    public bool HasFill()
    {
      return _shape.HasFill();
    }

    public bool HasLine()
    {
      return _shape.HasLine();
    }

    public void FillSolid()
    {
      // Switches the fill to a solid fill without an undo snapshot.
      _shape.Fill.Solid();
    }

    public void ConnectorFormatBeginConnect(IOfficeShape connectedShape, int connectionSite)
    {
      UndoService.SaveState();
      // The partner's Shape property must hold a Word interop Shape: the direct cast throws
      // InvalidCastException for any other object, and a null Shape is passed on to Word as null.
      _shape.ConnectorFormat.BeginConnect((Shape)connectedShape.Shape, connectionSite);
    }

    public void ConnectorFormatEndConnect(IOfficeShape connectedShape, int connectionSite)
    {
      UndoService.SaveState();
      _shape.ConnectorFormat.EndConnect((Shape)connectedShape.Shape, connectionSite);
    }

    void IOfficeShape.RemoveShapeEffects()
    {
      // The explicit interface member forwards to the RemoveShapeEffects inherited from
      // BaseWordShape, which uses the HasTextFrame and IsChart overrides at the end of this class.
      RemoveShapeEffects();
    }

    public void RemoveMargins()
    {
      UndoService.SaveState();
      _shape.RemoveMargins();
    }

    public bool IsLocked()
    {
      // A shape counts as locked only when LockAspectRatio is msoTrue; any other tri-state value
      // reads as unlocked.
      return LockAspectRatio.IsTrue();
    }

    public void OneColorGradient(MsoGradientStyle gradientStyle, int variant, int degree)
    {
      // Sets the gradient on the cached fill format directly, without an undo snapshot.
      GetFillFormat().OneColorGradient(gradientStyle, variant, degree);
    }

    /// <summary>
    /// Aligns the shape's text horizontally.
    /// </summary>
    /// <param name="horizontalAlignment">The alignment to set.</param>
    public void SetHorizontalAlignment(HorizontalAlignment horizontalAlignment)
    {
      // Only Center and Left are mapped; any other HorizontalAlignment value throws
      // InvalidEnumArgumentException before anything is changed, so no undo state is recorded for
      // it.
      switch (horizontalAlignment)
      {
        case HorizontalAlignment.Center:
          // Assigning through the property, not to COM directly, means the undo snapshot is taken
          // here as well.
          ParagraphFormatAlignment2 = MsoParagraphAlignment.msoAlignCenter;
          break;
        case HorizontalAlignment.Left:
          ParagraphFormatAlignment2 = MsoParagraphAlignment.msoAlignLeft;
          break;
        default:
          throw new InvalidEnumArgumentException();
      }
    }

    /// <summary>
    /// Anchors the shape's text vertically.
    /// </summary>
    /// <param name="verticalAlignment">The alignment to set.</param>
    public void SetVerticalAlignment(VerticalAlignment verticalAlignment)
    {
      // Only Top is supported; every other VerticalAlignment value throws before any undo state is
      // saved.
      switch (verticalAlignment)
      {
        case VerticalAlignment.Top:
          VerticalAnchor2 = MsoVerticalAnchor.msoAnchorTop;
          break;
        default:
          throw new InvalidEnumArgumentException();
      }
    }

    /// <summary>
    /// Word text frames have no vertical overflow setting (text that does not fit is cut off).
    /// </summary>
    /// <param name="overflow">The overflow that was asked for.</param>
    /// <exception cref="NotSupportedException">Always: Word can't let text overflow its shape.</exception>
    public void SetVerticalOverflow(VerticalOverflow overflow)
    {
      throw new NotSupportedException("Word text frames have no vertical overflow setting.");
    }

    private TextFrame GetTextFrame()
    {
      // The ?? caching does not remember a null result, so if the shape has no text frame the COM
      // property is asked again on every call.
      return _textFrame ?? (_textFrame = _shape.TextFrame);
    }

    private Range GetTextRange()
    {
      // Depends on GetTextFrame, so the first text access creates both the frame cache and the
      // range cache.
      return _textRange ?? (_textRange = GetTextFrame().TextRange);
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

    private TextRange2 GetTextRange2()
    {
      return _textRange2 ?? (_textRange2 = GetTextFrame2().TextRange);
    }

    private TextRange2 GetTextRange2Characters()
    {
      // The sub-range is taken once from the cached TextRange2 with arguments (-1, -1) and then
      // reused for every underline read and write.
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

    protected override bool HasTextFrame()
    {
      // The result depends on whether the COM TextFrame property returned an object; a true result
      // also fills the frame cache.
      return GetTextFrame() != null;
    }

    protected override bool IsChart()
    {
      // Forwards to the IsChart extension method on the COM shape; BaseWordShape uses this
      // together with HasTextFrame.
      return _shape.IsChart();
    }

    /// <summary>
    /// Helper method, that returns a new wordshape for the give shape based on the same application.
    /// </summary>
    /// <param name="shape">The shape the new wordshape shall use as base.</param>
    /// <returns>The new shape.</returns>
    private WordShape CreateWordShape(Shape shape)
    {
      // Builds the child wrapper the same way GroupItemsOfficeShape does, sharing this shape's
      // application, undo service and color manager.
      return new WordShape(shape, _wordApplication, UndoService, _colorManager);
    }
  }
}
