/*
 * Wraps one PowerPoint interop Shape and exposes its geometry, fill, line, text, paragraph,
 * shadow, 3D, callout and effect settings as plain properties and methods. Property setters and
 * most editing methods call _undoService.SaveState() first and only then write to the COM object,
 * so the undo snapshot holds the state from before the change. Format sub-objects such as
 * TextFrame, TextRange, LineFormat and FillFormat are fetched lazily by private Get* helpers and
 * cached in fields for the wrapper's lifetime. Name and Visible are read once at construction and
 * kept current only by their own setters. Further helpers step shapes through the z-order, find
 * pictures inside groups, detect empty placeholders and collect struck-through runs of text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;
using PuCommon.Model.Coloring;
using PuCommon.Model.Contracts;
using PuCommon.Model.Logging;
using PuCommon.Model.Scientific;
using PuCommon.Model.Scientific.Geometry;
using PuCommon.Model.Sizes;
using SelveRel.Office;
using SelveRel.Office.Extensions;
using SelveRel.Ppt.Extensions;
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;
using Effect = Microsoft.Office.Interop.PowerPoint.Effect;

namespace SelveRel.Ppt
{
    /// <summary>
    /// Several interfaces are served by one interop Shape. More than one wrapper can exist for the
    /// same COM shape, because MoveBackward(Shape) and GroupItemsOfficeShape create new ones, and
    /// each wrapper keeps its own caches.
    /// </summary>
    public class PptShape : IOfficeShape, IRectangle, IMinimalShape, IPptShapePictures
    {
        /// <summary>
        /// Passed to every SetColor call and to each child wrapper created here, so all color
        /// writes go through the same manager.
        /// </summary>
        private readonly IOfficeColorManager _colorManager;
        /// <summary>
        /// Shared with every wrapper created here. SaveState is called before a change, so the
        /// saved snapshot holds the state from before it.
        /// </summary>
        private readonly IOfficeUndoService _undoService;
        /// <summary>
        /// Cached COM format objects. Each stays null until its Get* helper first runs and is then
        /// reused for the life of this wrapper. None is ever cleared.
        /// </summary>
        private Microsoft.Office.Interop.PowerPoint.CalloutFormat _calloutFormat;
        private Microsoft.Office.Interop.PowerPoint.FillFormat _fillFormat;
        private Microsoft.Office.Core.FillFormat _fontFillFormat;
        private Microsoft.Office.Interop.PowerPoint.LineFormat _lineFormat;
        /// <summary>
        /// Copy of the shape name taken in the constructor. The Name getter returns this copy, so a
        /// rename done outside this wrapper is not seen here.
        /// </summary>
        private string _name;
        private Microsoft.Office.Interop.PowerPoint.ParagraphFormat _paragraphFormat;
        private PptAdjustments _pptAdjustments;
        private Microsoft.Office.Interop.PowerPoint.ShadowFormat _shadowFormat;
        private Microsoft.Office.Interop.PowerPoint.TextFrame _textFrame;
        private Microsoft.Office.Interop.PowerPoint.TextFrame2 _textFrame2;
        private Microsoft.Office.Interop.PowerPoint.ThreeDFormat _textFrame2ThreeDFormat;
        private Microsoft.Office.Interop.PowerPoint.TextRange _textRange;
        private Microsoft.Office.Core.TextRange2 _textRange2;
        private Microsoft.Office.Core.TextRange2 _textRange2Characters;
        private Microsoft.Office.Interop.PowerPoint.ThreeDFormat _threeDFormat;
        /// <summary>
        /// Copy of the shape's visibility taken in the constructor and updated only by the Visible
        /// setter. IsVisible and Select read this copy, not the live shape.
        /// </summary>
        private MsoTriState _visible;
        /// <summary>
        /// Lazily created wrappers, built on the first access of FillFormat, FontFillFormat, Chart,
        /// Tags, Table and Adjustments and then reused.
        /// </summary>
        private IFillFormat _pptFillFormat;
        private IFillFormat _pptFontFillFormat;
        private PptChart _pptChart;
        private IPptTags _pptTags;
        private PptTable _pptTable;
        /// <summary>
        /// Child wrappers for group members, built once by GroupItemsOfficeShape. The list is not
        /// rebuilt if the group changes later.
        /// </summary>
        private List<IOfficeShape> _officeShapes;

        public Shape InteropShape { get; }

        /// <summary>
        /// Builds a new collection wrapper on every access, unlike GroupItemsOfficeShape, which
        /// caches its list.
        /// </summary>
        public PptGroupShapeCollection GroupItems => new PptGroupShapeCollection(InteropShape.GroupItems, _undoService, _colorManager);

        public bool IsVisible => _visible.IsTrue();

        public MsoFillType FontFillType => GetTextRange2().Font.Fill.Type;

        /// <summary>
        /// Wraps the cached PowerPoint FillFormat. The font fill below uses OfficeFillFormat
        /// because text fill comes from the Office core FillFormat of TextRange2.
        /// </summary>
        public IFillFormat FillFormat => _pptFillFormat ?? (_pptFillFormat = new PptFillFormat(GetFillFormat(), _undoService, _colorManager));

        public IFillFormat FontFillFormat => _pptFontFillFormat ?? (_pptFontFillFormat = new OfficeFillFormat(GetFontFillFormat(), _undoService, _colorManager));

        public PuColor LineBackColor
        {
            // Color getters build a PuColor from the three parts Office keeps for a color: RGB,
            // Brightness and TintAndShade. Each part is read through a separate COM call.
            get => PuColor.CreateFromWin32(GetLineFormat().BackColor.RGB, GetLineFormat().BackColor.Brightness, GetLineFormat().BackColor.TintAndShade);
            set
            {
                // Every setter follows one pattern: save undo state first, then write. PuColor
                // setters convert through the SetColor extension with the shared color manager.
                _undoService.SaveState();
                GetLineFormat().BackColor.SetColor(value, _colorManager);
            }
        }

        public MsoArrowheadStyle BeginArrowheadStyle
        {
            get => GetLineFormat().BeginArrowheadStyle;
            set
            {
                _undoService.SaveState();
                GetLineFormat().BeginArrowheadStyle = value;
            }
        }

        public MsoArrowheadStyle EndArrowheadStyle
        {
            get => GetLineFormat().EndArrowheadStyle;
            set
            {
                _undoService.SaveState();
                GetLineFormat().EndArrowheadStyle = value;
            }
        }

        public PuColor FillBackColor
        {
            get => PuColor.CreateFromWin32(GetFillFormat().BackColor.RGB, GetFillFormat().BackColor.Brightness, GetFillFormat().BackColor.TintAndShade);
            set
            {
                _undoService.SaveState();
                GetFillFormat().BackColor.SetColor(value, _colorManager);
            }
        }

        public string FontName
        {
            get => GetTextRange().Font.Name;
            set
            {
                _undoService.SaveState();
                GetTextRange().Font.Name = value;
            }
        }

        public MsoTriState FontUnderline
        {
            get => GetTextRange().Font.Underline;
            set
            {
                _undoService.SaveState();
                GetTextRange().Font.Underline = value;
            }
        }

        public PuColor FontColor
        {
            get => PuColor.CreateFromWin32(GetTextRange().Font.Color.RGB, GetTextRange().Font.Color.Brightness, GetTextRange().Font.Color.TintAndShade);
            set
            {
                _undoService.SaveState();
                GetTextRange().Font.Color.SetColor(value, _colorManager);
            }
        }

        public float FontTransparency
        {
            get => GetTextRange2().Font.Fill.Transparency;
            set
            {
                _undoService.SaveState();
                GetTextRange2().Font.Fill.Transparency = value;
            }
        }

        /// <summary>
        /// Highlight is read from the Characters range of TextRange2, not from the whole
        /// TextRange2, like every other member that uses GetTextRange2Characters.
        /// </summary>
        public PuColor FontHighlightColor
        {
            get => PuColor.CreateFromWin32(GetTextRange2Characters().Font.Highlight.RGB, GetTextRange2Characters().Font.Highlight.Brightness, GetTextRange2Characters().Font.Highlight.TintAndShade);
            set
            {
                _undoService.SaveState();
                GetTextRange2Characters().Font.Highlight.SetColor(value, _colorManager);
            }
        }

        public MsoColorType FontHighlightType => GetTextRange2Characters().Font.Highlight.Type;

        public Microsoft.Office.Interop.PowerPoint.PpParagraphAlignment ParagraphFormatAlignment
        {
            get => GetParagraphFormat().Alignment;
            set
            {
                _undoService.SaveState();
                GetParagraphFormat().Alignment = value;
            }
        }

        public MsoTriState ParagraphFormatLineRuleWithin
        {
            get => GetParagraphFormat().LineRuleWithin;
            set
            {
                _undoService.SaveState();
                GetParagraphFormat().LineRuleWithin = value;
            }
        }

        public float ParagraphFormatSpaceWithin
        {
            get => GetParagraphFormat().SpaceWithin;
            set
            {
                _undoService.SaveState();
                GetParagraphFormat().SpaceWithin = value;
            }
        }

        public MsoTriState ParagraphFormatLineRuleBefore
        {
            get => GetParagraphFormat().LineRuleBefore;
            set
            {
                _undoService.SaveState();
                GetParagraphFormat().LineRuleBefore = value;
            }
        }

        public float ParagraphFormatSpaceBefore
        {
            get => GetParagraphFormat().SpaceBefore;
            set
            {
                _undoService.SaveState();
                GetParagraphFormat().SpaceBefore = value;
            }
        }

        public MsoTriState ParagraphFormatLineRuleAfter
        {
            get => GetParagraphFormat().LineRuleAfter;
            set
            {
                _undoService.SaveState();
                GetParagraphFormat().LineRuleAfter = value;
            }
        }

        public float ParagraphFormatSpaceAfter
        {
            get => GetParagraphFormat().SpaceAfter;
            set
            {
                _undoService.SaveState();
                GetParagraphFormat().SpaceAfter = value;
            }
        }

        /// <summary>
        /// Builds a new PptParagraphFormat on each access only to return its Bullet wrapper. The
        /// paragraph format itself comes from the cache.
        /// </summary>
        public IPptBulletFormat Bullet => new PptParagraphFormat(GetParagraphFormat(), _undoService, _colorManager).Bullet;

        public MsoVerticalAnchor VerticalAnchor
        {
            get => GetTextFrame().VerticalAnchor;
            set
            {
                _undoService.SaveState();
                GetTextFrame().VerticalAnchor = value;
            }
        }

        public MsoHorizontalAnchor HorizontalAnchor
        {
            get => GetTextFrame().HorizontalAnchor;
            set
            {
                _undoService.SaveState();
                GetTextFrame().HorizontalAnchor = value;
            }
        }

        /// <summary>
        /// Reads and writes the same LineFormat.BeginArrowheadStyle as BeginArrowheadStyle above.
        /// LineEndArrowheadStyle further down matches EndArrowheadStyle in the same way.
        /// </summary>
        public MsoArrowheadStyle LineBeginArrowheadStyle
        {
            get => GetLineFormat().BeginArrowheadStyle;
            set
            {
                _undoService.SaveState();
                GetLineFormat().BeginArrowheadStyle = value;
            }
        }

        /// <summary>
        /// Text can be reached three ways: TextFrameText through the legacy TextFrame range,
        /// TextFrame2Text through TextFrame2, and Text through the Characters range of TextRange2.
        /// </summary>
        public string TextFrameText
        {
            get => GetTextRange().Text;
            set
            {
                _undoService.SaveState();
                GetTextRange().Text = value;
            }
        }

        public string TextFrame2Text
        {
            get => GetTextFrame2().TextRange.Text;
            set
            {
                _undoService.SaveState();
                GetTextFrame2().TextRange.Text = value;
            }
        }

        /// <summary>
        /// Both properties create new wrappers on each access, around the cached text ranges.
        /// PptTextRange2 is given no color manager.
        /// </summary>
        public PptTextRange TextRange => new PptTextRange(GetTextRange(), _undoService, _colorManager);

        public PptTextRange2 TextRange2 => new PptTextRange2(GetTextRange2(), _undoService);

        /// <summary>
        /// The interop Chart, Tags and Table objects are requested only on first access, and the
        /// wrappers are then cached.
        /// </summary>
        public PptChart Chart => _pptChart ?? (_pptChart = new PptChart(InteropShape.Chart, _undoService, _colorManager));

        public IPptTags Tags => _pptTags ?? (_pptTags = new PptTags(InteropShape.Tags, _undoService));

        /// <summary>
        /// Margins belong to the legacy TextFrame. LayoutWidth adds MarginLeft and MarginRight to
        /// the width of the text runs.
        /// </summary>
        public float MarginTop
        {
            get => GetTextFrame().MarginTop;
            set
            {
                _undoService.SaveState();
                GetTextFrame().MarginTop = value;
            }
        }

        public float MarginBottom
        {
            get => GetTextFrame().MarginBottom;
            set
            {
                _undoService.SaveState();
                GetTextFrame().MarginBottom = value;
            }
        }

        public float MarginRight
        {
            get => GetTextFrame().MarginRight;
            set
            {
                _undoService.SaveState();
                GetTextFrame().MarginRight = value;
            }
        }

        public float MarginLeft
        {
            get => GetTextFrame().MarginLeft;
            set
            {
                _undoService.SaveState();
                GetTextFrame().MarginLeft = value;
            }
        }

        /// <summary>
        /// These six properties reach the same ParagraphFormat values as the ParagraphFormat*
        /// properties above.
        /// </summary>
        public MsoTriState LineRuleWithin
        {
            get => GetParagraphFormat().LineRuleWithin;
            set
            {
                _undoService.SaveState();
                GetParagraphFormat().LineRuleWithin = value;
            }
        }

        public float SpaceWithin
        {
            get => GetParagraphFormat().SpaceWithin;
            set
            {
                _undoService.SaveState();
                GetParagraphFormat().SpaceWithin = value;
            }
        }

        public MsoTriState LineRuleAfter
        {
            get => GetParagraphFormat().LineRuleAfter;
            set
            {
                _undoService.SaveState();
                GetParagraphFormat().LineRuleAfter = value;
            }
        }

        public float SpaceAfter
        {
            get => GetParagraphFormat().SpaceAfter;
            set
            {
                _undoService.SaveState();
                GetParagraphFormat().SpaceAfter = value;
            }
        }

        public MsoTriState LineRuleBefore
        {
            get => GetParagraphFormat().LineRuleBefore;
            set
            {
                _undoService.SaveState();
                GetParagraphFormat().LineRuleBefore = value;
            }
        }

        public float SpaceBefore
        {
            get => GetParagraphFormat().SpaceBefore;
            set
            {
                _undoService.SaveState();
                GetParagraphFormat().SpaceBefore = value;
            }
        }

        public MsoCalloutType CalloutType
        {
            get => GetCalloutFormat().Type;
            set
            {
                _undoService.SaveState();
                GetCalloutFormat().Type = value;
            }
        }

        public float CalloutGap
        {
            get => GetCalloutFormat().Gap;
            set
            {
                _undoService.SaveState();
                GetCalloutFormat().Gap = value;
            }
        }

        public MsoCalloutAngleType CalloutAngle
        {
            get => GetCalloutFormat().Angle;
            set
            {
                _undoService.SaveState();
                GetCalloutFormat().Angle = value;
            }
        }

        /// <summary>
        /// Rotation and the other members that use InteropShape directly bypass the format caches
        /// and make a COM call every time.
        /// </summary>
        public float Rotation
        {
            get => InteropShape.Rotation;
            set
            {
                _undoService.SaveState();
                InteropShape.Rotation = value;
            }
        }

        public int ZOrderPosition => InteropShape.ZOrderPosition;

        public Microsoft.Office.Interop.PowerPoint.LinkFormat LinkFormat => InteropShape.LinkFormat;

        public Microsoft.Office.Interop.PowerPoint.PlaceholderFormat PlaceholderFormat => InteropShape.PlaceholderFormat;

        /// <summary>
        /// Returns the shape's action settings for a mouse click, indexed by PpMouseActivation.
        /// </summary>
        public Microsoft.Office.Interop.PowerPoint.ActionSetting MouseClickActionSetting => InteropShape.ActionSettings[Microsoft.Office.Interop.PowerPoint.PpMouseActivation.ppMouseClick];

        /// <summary>
        /// Set only by the four-argument constructor. It is null for wrappers built with the
        /// three-argument one, which includes the group children created in GroupItemsOfficeShape.
        /// </summary>
        public PptShape ParentShape { get; }

        public PptTable Table => _pptTable ?? (_pptTable = new PptTable(InteropShape.Table, _undoService, _colorManager));

        public bool IsStickyNotes
        {
            get
            {
                // A shape counts as a sticky note when its tags contain the key
                // POWER_USER_STICKY_NOTES. Only the presence of the key matters; its value is
                // discarded.
                return Tags.TryGetValue("POWER_USER_STICKY_NOTES", out _, "");
            }
        }

        public MsoTriState VerticalFlip
        {
            get => InteropShape.VerticalFlip;
        }

        public MsoTriState HorizontalFlip
        {
            get => InteropShape.HorizontalFlip;
        }

        public float FontCharactersSpacing
        {
            get => GetTextRange2Characters().Font.Spacing;
            set
            {
                _undoService.SaveState();
                GetTextRange2Characters().Font.Spacing = value;
            }
        }

        public PuColor FontLineColor
        {
            get => PuColor.CreateFromWin32(GetTextRange2().Font.Line.ForeColor.RGB, GetTextRange2().Font.Line.ForeColor.Brightness, GetTextRange2().Font.Line.ForeColor.TintAndShade);
            set
            {
                _undoService.SaveState();
                GetTextRange2().Font.Line.ForeColor.SetColor(value, _colorManager);
            }
        }

        public bool IsFontLineVisible
        {
            get => GetTextRange2().Font.Line.Visible.IsTrue();
            set
            {
                _undoService.SaveState();
                GetTextRange2().Font.Line.Visible = value ? MsoTriState.msoTrue : MsoTriState.msoFalse;
            }
        }

        public float FontLineWeight
        {
            get => GetTextRange2().Font.Line.Weight;
            set
            {
                _undoService.SaveState();
                GetTextRange2().Font.Line.Weight = value;
            }
        }

        public float FontLineTransparency
        {
            get => GetTextRange2().Font.Line.Transparency;
            set
            {
                _undoService.SaveState();
                GetTextRange2().Font.Line.Transparency = value;
            }
        }

        public MsoLineStyle FontLineStyle
        {
            get => GetTextRange2().Font.Line.Style;
            set
            {
                _undoService.SaveState();
                GetTextRange2().Font.Line.Style = value;
            }
        }

        public MsoLineDashStyle FontLineDashStyle
        {
            get => GetTextRange2().Font.Line.DashStyle;
            set
            {
                _undoService.SaveState();
                GetTextRange2().Font.Line.DashStyle = value;
            }
        }

        public SmartArt SmartArt
        {
            get => InteropShape.SmartArt;
        }

        /// <summary>
        /// Bevel, lighting and depth go through the cached ThreeDFormat, while ThreeDZ and the
        /// ThreeDRotation* members read InteropShape.ThreeD on every call. Both paths come from the
        /// shape's own ThreeD property.
        /// </summary>
        public MsoBevelType ThreeDBevelBottomType
        {
            get => GetThreeDFormat().BevelBottomType;
            set
            {
                _undoService.SaveState();
                GetThreeDFormat().BevelBottomType = value;
            }
        }

        public float GlowRadius
        {
            get => InteropShape.Glow.Radius;
            set
            {
                _undoService.SaveState();
                InteropShape.Glow.Radius = value;
            }
        }

        public MsoReflectionType ReflectionType
        {
            get => InteropShape.Reflection.Type;
            set
            {
                _undoService.SaveState();
                InteropShape.Reflection.Type = value;
            }
        }

        public MsoSoftEdgeType SoftEdgeType
        {
            get => InteropShape.SoftEdge.Type;
            set
            {
                _undoService.SaveState();
                InteropShape.SoftEdge.Type = value;
            }
        }

        public MsoTriState ShadowVisible
        {
            get => GetShadowFormat().Visible;
            set
            {
                _undoService.SaveState();
                GetShadowFormat().Visible = value;
            }
        }

        public float ThreeDZ
        {
            get => InteropShape.ThreeD.Z;
            set
            {
                _undoService.SaveState();
                InteropShape.ThreeD.Z = value;
            }
        }

        public float ThreeDRotationX
        {
            get => InteropShape.ThreeD.RotationX;
            set
            {
                _undoService.SaveState();
                InteropShape.ThreeD.RotationX = value;
            }
        }

        public float ThreeDRotationY
        {
            get => InteropShape.ThreeD.RotationY;
            set
            {
                _undoService.SaveState();
                InteropShape.ThreeD.RotationY = value;
            }
        }

        public float ThreeDRotationZ
        {
            get => InteropShape.ThreeD.RotationZ;
            set
            {
                _undoService.SaveState();
                InteropShape.ThreeD.RotationZ = value;
            }
        }

        public MsoTriState ThreeDVisible
        {
            get => InteropShape.ThreeD.Visible;
            set
            {
                _undoService.SaveState();
                InteropShape.ThreeD.Visible = value;
            }
        }

        /// <summary>
        /// The TextFrame2ThreeD* members work on the 3D format of the text frame, which is cached
        /// separately from the shape's own 3D format.
        /// </summary>
        public MsoBevelType TextFrame2ThreeDBevelTopType
        {
            get => GetTextFrame2ThreeDFormat().BevelTopType;
            set
            {
                _undoService.SaveState();
                GetTextFrame2ThreeDFormat().BevelTopType = value;
            }
        }

        public MsoBevelType TextFrame2ThreeDBevelBottomType
        {
            get => GetTextFrame2ThreeDFormat().BevelBottomType;
            set
            {
                _undoService.SaveState();
                GetTextFrame2ThreeDFormat().BevelBottomType = value;
            }
        }

        public float TextFrame2ThreeDZ
        {
            get => GetTextFrame2ThreeDFormat().Z;
            set
            {
                _undoService.SaveState();
                GetTextFrame2ThreeDFormat().Z = value;
            }
        }

        public float TextFrame2ThreeDRotationX
        {
            get => GetTextFrame2ThreeDFormat().RotationX;
            set
            {
                _undoService.SaveState();
                GetTextFrame2ThreeDFormat().RotationX = value;
            }
        }

        public float TextFrame2ThreeDRotationY
        {
            get => GetTextFrame2ThreeDFormat().RotationY;
            set
            {
                _undoService.SaveState();
                GetTextFrame2ThreeDFormat().RotationY = value;
            }
        }

        public float TextFrame2ThreeDRotationZ
        {
            get => GetTextFrame2ThreeDFormat().RotationZ;
            set
            {
                _undoService.SaveState();
                GetTextFrame2ThreeDFormat().RotationZ = value;
            }
        }

        public MsoTriState TextFrame2ThreeDVisible
        {
            get => GetTextFrame2ThreeDFormat().Visible;
            set
            {
                _undoService.SaveState();
                GetTextFrame2ThreeDFormat().Visible = value;
            }
        }

        public MsoWarpFormat TextFrame2WarpFormat
        {
            get => GetTextFrame2().WarpFormat;
            set
            {
                _undoService.SaveState();
                GetTextFrame2().WarpFormat = value;
            }
        }

        /// <summary>
        /// Glow, shadow and reflection for text are set on the font of the full TextRange2 taken
        /// from TextFrame2.
        /// </summary>
        public float TextFrame2GlowRadius
        {
            get => GetTextRange2().Font.Glow.Radius;
            set
            {
                _undoService.SaveState();
                GetTextRange2().Font.Glow.Radius = value;
            }
        }

        public float TextFrame2GlowTransparency
        {
            get => GetTextRange2().Font.Glow.Transparency;
            set
            {
                _undoService.SaveState();
                GetTextRange2().Font.Glow.Transparency = value;
            }
        }

        public MsoTriState TextFrame2ShadowVisible
        {
            get => GetTextRange2().Font.Shadow.Visible;
            set
            {
                _undoService.SaveState();
                GetTextRange2().Font.Shadow.Visible = value;
            }
        }

        public MsoReflectionType TextFrame2ReflectionType
        {
            get => GetTextRange2().Font.Reflection.Type;
            set
            {
                _undoService.SaveState();
                GetTextRange2().Font.Reflection.Type = value;
            }
        }

        /// <summary>
        /// IsAllCaps and IsSmallCaps read InteropShape.TextFrame2 anew instead of using the cached
        /// range. On write, the bool is mapped to msoTrue or msoFalse; on read, IsTrue decides.
        /// </summary>
        public bool IsAllCaps
        {
            get => InteropShape.TextFrame2.TextRange.Font.Allcaps.IsTrue();
            set
            {
                _undoService.SaveState();
                InteropShape.TextFrame2.TextRange.Font.Allcaps = value ? MsoTriState.msoTrue : MsoTriState.msoFalse;
            }
        }

        public bool IsSmallCaps
        {
            get => InteropShape.TextFrame2.TextRange.Font.Smallcaps.IsTrue();
            set
            {
                _undoService.SaveState();
                InteropShape.TextFrame2.TextRange.Font.Smallcaps = value ? MsoTriState.msoTrue : MsoTriState.msoFalse;
            }
        }

        /// <summary>
        /// Takes the wider of the shape's Width and the runs' bound width plus both side margins.
        /// Width 100, BoundWidth 120 and margins of 7.2 each give max(100, 134.4) = 134.4. A
        /// BoundWidth of 80 gives 100.
        /// </summary>
        public float LayoutWidth => Math.Max(Width, Runs().BoundWidth + MarginLeft + MarginRight);

        public bool CanGetFillForeColorRgb() => GetFillFormat().ForeColor.CanGetRgb();

        /// <summary>
        /// The -1 defaults are passed straight on to the Runs extension of TextRange.
        /// </summary>
        public Microsoft.Office.Interop.PowerPoint.TextRange Runs(int startIndex = -1, int endIndex = -1)
        {
            return GetTextRange().Runs(startIndex, endIndex);
        }

        /// <summary>
        /// Uses the same -1 defaults, passed here to the TextRange2.Runs indexer.
        /// </summary>
        public TextRange2 Runs2(int startIndex = -1, int endIndex = -1)
        {
            return GetTextRange2().Runs[startIndex, endIndex];
        }

        /// <summary>
        /// Exposes the raw COM shape as object for interface callers. The connector methods cast it
        /// back to Shape.
        /// </summary>
        public object Shape => InteropShape;

        public string Name
        {
            get => _name;
            set
            {
                // An unchanged name is skipped, so reassigning the same name records no undo step.
                // Otherwise the interop shape and the cached copy are updated together.
                if (value != _name)
                {
                    _undoService.SaveState();
                    InteropShape.Name = value;
                    _name = value;
                }
            }
        }

        /// <summary>
        /// Lowercases the cached name using the current culture.
        /// </summary>
        public string NameToLower => Name.ToLower();

        public int Id => InteropShape.Id;

        public float Left
        {
            get => InteropShape.Left;
            set
            {
                _undoService.SaveState();
                InteropShape.Left = value;
            }
        }

        /// <summary>
        /// LeftOffice and TopOffice return the same values as the Left and Top getters but have no
        /// setter.
        /// </summary>
        public float LeftOffice => InteropShape.Left;

        public float Top
        {
            get => InteropShape.Top;
            set
            {
                _undoService.SaveState();
                InteropShape.Top = value;
            }
        }

        public float TopOffice => InteropShape.Top;

        public float Width
        {
            get => InteropShape.Width;
            set
            {
                _undoService.SaveState();
                InteropShape.Width = value;
            }
        }

        public float Height
        {
            get => InteropShape.Height;
            set
            {
                _undoService.SaveState();
                InteropShape.Height = value;
            }
        }

        /// <summary>
        /// Built once. For a group it holds one wrapper per member, each with no ParentShape; for
        /// any other shape it is an empty list. Later reads return the same list.
        /// </summary>
        public List<IOfficeShape> GroupItemsOfficeShape => _officeShapes ?? (_officeShapes = InteropShape.IsGroup()
            ? new List<IOfficeShape>(InteropShape.GroupItems.Cast<Shape>().Select(shape => new PptShape(shape, _undoService, _colorManager)))
            : new List<IOfficeShape>());

        public MsoTriState Visible
        {
            get => _visible;
            set
            {
                // As with Name, only a real change writes to the shape and records undo state.
                // IsVisible and Select rely on the cached value this keeps current.
                if (value != _visible)
                {
                    _undoService.SaveState();
                    InteropShape.Visible = value;
                    _visible = value;
                }
            }
        }

        public MsoTriState LineVisible
        {
            get => GetLineFormat().Visible;
            set
            {
                _undoService.SaveState();
                GetLineFormat().Visible = value;
            }
        }

        public float LineTransparency
        {
            get => GetLineFormat().Transparency;
            set
            {
                _undoService.SaveState();
                GetLineFormat().Transparency = value;
            }
        }

        public float LineWeight
        {
            get => GetLineFormat().Weight;
            set
            {
                _undoService.SaveState();
                GetLineFormat().Weight = value;
            }
        }

        public MsoTriState FillVisible
        {
            get => GetFillFormat().Visible;
            set
            {
                _undoService.SaveState();
                GetFillFormat().Visible = value;
            }
        }

        public MsoFillType FillType
        {
            get => GetFillFormat().Type;
        }

        public float FillTransparency
        {
            get => GetFillFormat().Transparency;
            set
            {
                _undoService.SaveState();
                GetFillFormat().Transparency = value;
            }
        }

        public PuColor LineForeColor
        {
            get => PuColor.CreateFromWin32(GetLineFormat().ForeColor.RGB, GetLineFormat().ForeColor.Brightness, GetLineFormat().ForeColor.TintAndShade);
            set
            {
                _undoService.SaveState();
                GetLineFormat().ForeColor.SetColor(value, _colorManager);
            }
        }

        public PuColor FillForeColor
        {
            get => PuColor.CreateFromWin32(GetFillFormat().ForeColor.RGB, GetFillFormat().ForeColor.Brightness, GetFillFormat().ForeColor.TintAndShade);
            set
            {
                _undoService.SaveState();
                GetFillFormat().ForeColor.SetColor(value, _colorManager);
            }
        }

        public PuColor FontFillForeColor
        {
            get => PuColor.CreateFromWin32(GetTextRange2Characters().Font.Fill.ForeColor.RGB, GetTextRange2Characters().Font.Fill.ForeColor.Brightness, GetTextRange2Characters().Font.Fill.ForeColor.TintAndShade);
            set
            {
                _undoService.SaveState();
                GetTextRange2Characters().Font.Fill.ForeColor.SetColor(value, _colorManager);
            }
        }

        public MsoTriState FontBold
        {
            get => GetTextRange().Font.Bold;
            set
            {
                _undoService.SaveState();
                GetTextRange().Font.Bold = value;
            }
        }

        public MsoTriState FontItalic
        {
            get => GetTextRange().Font.Italic;
            set
            {
                _undoService.SaveState();
                GetTextRange().Font.Italic = value;
            }
        }

        public float FontSize
        {
            get => GetTextRange().Font.Size;
            set
            {
                _undoService.SaveState();
                GetTextRange().Font.Size = value;
            }
        }

        public MsoTextUnderlineType FontUnderlineStyle
        {
            get => GetTextRange2Characters().Font.UnderlineStyle;
            set
            {
                _undoService.SaveState();
                GetTextRange2Characters().Font.UnderlineStyle = value;
            }
        }

        /// <summary>
        /// GradientStops is a one-based Office collection, so indices 1 and 2 are the first two
        /// stops of the fill.
        /// </summary>
        public PuColor FillGradientStops1Color
        {
            get => PuColor.CreateFromWin32(GetFillFormat().GradientStops[1].Color.RGB, GetFillFormat().GradientStops[1].Color.Brightness, GetFillFormat().GradientStops[1].Color.TintAndShade);
            set
            {
                _undoService.SaveState();
                GetFillFormat().GradientStops[1].Color.SetColor(value, _colorManager);
            }
        }

        public PuColor FillGradientStops2Color
        {
            get => PuColor.CreateFromWin32(GetFillFormat().GradientStops[2].Color.RGB, GetFillFormat().GradientStops[2].Color.Brightness, GetFillFormat().GradientStops[2].Color.TintAndShade);
            set
            {
                _undoService.SaveState();
                GetFillFormat().GradientStops[2].Color.SetColor(value, _colorManager);
            }
        }

        public string Text
        {
            get => GetTextRange2Characters().Text;
            set
            {
                _undoService.SaveState();
                GetTextRange2Characters().Text = value;
            }
        }

        public MsoBevelType ThreeDBevelTopType
        {
            get => GetThreeDFormat().BevelTopType;
            set
            {
                _undoService.SaveState();
                GetThreeDFormat().BevelTopType = value;
            }
        }

        public float ThreeDBevelTopDepth
        {
            get => GetThreeDFormat().BevelTopDepth;
            set
            {
                _undoService.SaveState();
                GetThreeDFormat().BevelTopDepth = value;
            }
        }

        public float ThreeDBevelTopInset
        {
            get => GetThreeDFormat().BevelTopInset;
            set
            {
                _undoService.SaveState();
                GetThreeDFormat().BevelTopInset = value;
            }
        }

        public MsoTriState LockAspectRatio
        {
            get => InteropShape.LockAspectRatio;
            set
            {
                _undoService.SaveState();
                InteropShape.LockAspectRatio = value;
            }
        }

        public MsoTriState WordWrap
        {
            get => GetTextFrame().WordWrap;
            set
            {
                _undoService.SaveState();
                GetTextFrame().WordWrap = value;
            }
        }

        /// <summary>
        /// AutoSize goes through TextFrame2 and MsoAutoSize. TextFrameAutoSize below uses the
        /// legacy TextFrame and unboxes the given object as PpAutoSize.
        /// </summary>
        public MsoAutoSize AutoSize
        {
            get => GetTextFrame2().AutoSize;
            set
            {
                _undoService.SaveState();
                GetTextFrame2().AutoSize = value;
            }
        }

        public object TextFrameAutoSize
        {
            get => GetTextFrame().AutoSize;
            set
            {
                _undoService.SaveState();
                GetTextFrame().AutoSize = (Microsoft.Office.Interop.PowerPoint.PpAutoSize)value;
            }
        }

        public string AlternativeText
        {
            get => InteropShape.AlternativeText;
            set
            {
                _undoService.SaveState();
                InteropShape.AlternativeText = value;
            }
        }

        /// <summary>
        /// The "2" variants go through TextFrame2 and TextRange2 and use the Office core enums
        /// instead of the PowerPoint ones.
        /// </summary>
        public MsoParagraphAlignment ParagraphFormatAlignment2
        {
            get => GetTextRange2().ParagraphFormat.Alignment;
            set
            {
                _undoService.SaveState();
                GetTextRange2().ParagraphFormat.Alignment = value;
            }
        }

        public MsoVerticalAnchor VerticalAnchor2
        {
            get => GetTextFrame2().VerticalAnchor;
            set
            {
                _undoService.SaveState();
                GetTextFrame2().VerticalAnchor = value;
            }
        }

        public MsoHorizontalAnchor HorizontalAnchor2
        {
            get => GetTextFrame2().HorizontalAnchor;
            set
            {
                _undoService.SaveState();
                GetTextFrame2().HorizontalAnchor = value;
            }
        }

        /// <summary>
        /// Created on first access around InteropShape.Adjustments and reused afterwards.
        /// </summary>
        public OfficeAdjustments Adjustments => _pptAdjustments ?? (_pptAdjustments = new PptAdjustments(InteropShape.Adjustments, _undoService));

        public MsoLineDashStyle LineDashStyle
        {
            get => GetLineFormat().DashStyle;
            set
            {
                _undoService.SaveState();
                GetLineFormat().DashStyle = value;
            }
        }

        public MsoArrowheadStyle LineEndArrowheadStyle
        {
            get => GetLineFormat().EndArrowheadStyle;
            set
            {
                _undoService.SaveState();
                GetLineFormat().EndArrowheadStyle = value;
            }
        }

        public MsoPresetLightingDirection ThreeDPresetLightingDirection
        {
            get => GetThreeDFormat().PresetLightingDirection;
            set
            {
                _undoService.SaveState();
                GetThreeDFormat().PresetLightingDirection = value;
            }
        }

        public MsoPresetLightingSoftness ThreeDPresetLightingSoftness
        {
            get => GetThreeDFormat().PresetLightingSoftness;
            set
            {
                _undoService.SaveState();
                GetThreeDFormat().PresetLightingSoftness = value;
            }
        }

        public MsoLightRigType ThreeDPresetLighting
        {
            get => GetThreeDFormat().PresetLighting;
            set
            {
                _undoService.SaveState();
                GetThreeDFormat().PresetLighting = value;
            }
        }

        public float ThreeDLightAngle
        {
            get => GetThreeDFormat().LightAngle;
            set
            {
                _undoService.SaveState();
                GetThreeDFormat().LightAngle = value;
            }
        }

        /// <summary>
        /// The shadow members all go through the cached ShadowFormat, the same object ShadowVisible
        /// above uses.
        /// </summary>
        public PuColor ShadowForeColorRgb
        {
            get => PuColor.CreateFromWin32(GetShadowFormat().ForeColor.RGB, GetShadowFormat().ForeColor.Brightness, GetShadowFormat().ForeColor.TintAndShade);
            set
            {
                _undoService.SaveState();
                GetShadowFormat().ForeColor.SetColor(value, _colorManager);
            }
        }

        public float ShadowTransparency
        {
            get => GetShadowFormat().Transparency;
            set
            {
                _undoService.SaveState();
                GetShadowFormat().Transparency = value;
            }
        }

        public float ShadowSize
        {
            get => GetShadowFormat().Size;
            set
            {
                _undoService.SaveState();
                GetShadowFormat().Size = value;
            }
        }

        public float ShadowBlur
        {
            get => GetShadowFormat().Blur;
            set
            {
                _undoService.SaveState();
                GetShadowFormat().Blur = value;
            }
        }

        public float ShadowOffsetX
        {
            get => GetShadowFormat().OffsetX;
            set
            {
                _undoService.SaveState();
                GetShadowFormat().OffsetX = value;
            }
        }

        public float ShadowOffsetY
        {
            get => GetShadowFormat().OffsetY;
            set
            {
                _undoService.SaveState();
                GetShadowFormat().OffsetY = value;
            }
        }

        public MsoAutoShapeType AutoShapeType
        {
            get => InteropShape.AutoShapeType;
            set
            {
                _undoService.SaveState();
                InteropShape.AutoShapeType = value;
            }
        }

        public MsoShapeType Type
        {
            get => InteropShape.Type;
        }

        public object Parent
        {
            get => InteropShape.Parent;
        }

        public OfficeApplication OfficeApplication
        {
            get
            {
                return OfficeApplication.PowerPoint;
            }
        }

        /// <summary>
        /// The Set*Rgb helpers write only the RGB value. Unlike the color property setters, they
        /// call neither SaveState nor the color manager.
        /// </summary>
        public void SetLineForeColorRgb(PuColor color) => GetLineFormat().ForeColor.RGB = color.ToWin32Color();

        public void SetFillForeColorRgb(PuColor color) => GetFillFormat().ForeColor.RGB = color.ToWin32Color();

        public void SetFontFillForeColorRgb(PuColor color) => GetTextRange2Characters().Font.Fill.ForeColor.RGB = color.ToWin32Color();

        public void SetFillGradientStops1ColorRgb(PuColor color) => GetFillFormat().GradientStops[1].Color.RGB = color.ToWin32Color();

        public void SetFillGradientStops2ColorRgb(PuColor color) => GetFillFormat().GradientStops[2].Color.RGB = color.ToWin32Color();

        /// <summary>
        /// Reads Name and Visible once here to seed their caches. Every other COM object is fetched
        /// later, on demand.
        /// </summary>
        public PptShape(Shape shape, IOfficeUndoService undoService, IOfficeColorManager colorManager)
        {
            InteropShape = shape;

            _name = InteropShape.Name;
            _visible = InteropShape.Visible;
            _undoService = undoService;
            _colorManager = colorManager;
        }

        /// <summary>
        /// Runs the basic constructor first, then records the parent link.
        /// </summary>
        public PptShape(Shape shape, PptShape parentShape, IOfficeUndoService undoService, IOfficeColorManager colorManager) : this(shape, undoService, colorManager)
        {
            ParentShape = parentShape;
        }

        public void SetShadowForeColorRgb(PuColor color) => GetShadowFormat().ForeColor.RGB = color.ToWin32Color();

        public void Delete()
        {
            _undoService.SaveState();
            InteropShape.Delete();
        }

        /// <summary>
        /// Selects the shape only when the cached visibility is msoTrue. shouldReplace chooses
        /// between replacing the current selection and adding to it. Any failure is logged and
        /// swallowed, so callers never receive an exception.
        /// </summary>
        public void Select(bool shouldReplace = true)
        {
            try
            {
                if (Visible == MsoTriState.msoTrue)
                {
                    InteropShape.Select(shouldReplace ? MsoTriState.msoTrue : MsoTriState.msoFalse);
                }
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        /// <summary>
        /// The alternative-text key helpers forward to Shape extension methods. No undo state is
        /// saved when a value is set.
        /// </summary>
        public bool HasAlternativeTextKey(string key) => InteropShape.HasAlternativeTextKey(key);

        public void SetAlternativeTextKeyValue(string key, string value)
            => InteropShape.SetAlternativeTextKeyValue(key, value);

        public string GetAlternativeTextValue(string key) => InteropShape.GetAlternativeTextValue(key);

        /// <summary>
        /// Performs a single z-order step with no undo snapshot. MoveBackward and MoveToZOrder call
        /// it in loops.
        /// </summary>
        public void ZOrder(MsoZOrderCmd msoZOrderCmd) => InteropShape.ZOrder(msoZOrderCmd);

        public bool IsGroup() => InteropShape.IsGroup();

        /// <summary>
        /// Returns the raw result of Ungroup. Ungroup further down makes the same call and wraps
        /// the result in a PptShapeRange.
        /// </summary>
        public object UnGroup()
        {
            _undoService.SaveState();
            return InteropShape.Ungroup();
        }

        public bool HasFill() => InteropShape.HasFill();

        public bool HasLine() => InteropShape.HasLine();

        public bool HasText() => InteropShape.HasText();

        public void FillSolid()
        {
            _undoService.SaveState();
            GetFillFormat().Solid();
        }

        /// <summary>
        /// The connected shape is cast back to an interop Shape with as, so a wrapper whose Shape
        /// is not a PowerPoint shape passes null.
        /// </summary>
        public void ConnectorFormatBeginConnect(IOfficeShape connectedShape, int connectionSite)
        {
            _undoService.SaveState();
            InteropShape.ConnectorFormat.BeginConnect(connectedShape.Shape as Shape, connectionSite);
        }

        public void ConnectorFormatEndConnect(IOfficeShape connectedShape, int connectionSite)
        {
            _undoService.SaveState();
            InteropShape.ConnectorFormat.EndConnect(connectedShape.Shape as Shape, connectionSite);
        }

        public void RemoveShapeEffects()
        {
            _undoService.SaveState();
            InteropShape.RemoveShapeEffects();
        }

        public void RemoveMargins()
        {
            _undoService.SaveState();
            InteropShape.RemoveMargins();
        }

        public void SetHorizontalAlignment(HorizontalAlignment horizontalAlignment)
        {
        }

        public void SetVerticalAlignment(VerticalAlignment verticalAlignment)
        {
        }

        public void SetVerticalOverflow(VerticalOverflow overflow)
        {
        }

        /// <summary>
        /// Both msoTrue and msoCTrue count as locked. Every other value, including
        /// msoTriStateMixed, counts as unlocked.
        /// </summary>
        public bool IsLocked() => LockAspectRatio == MsoTriState.msoTrue || LockAspectRatio == MsoTriState.msoCTrue;

        public void OneColorGradient(MsoGradientStyle gradientStyle, int variant, int degree)
        {
            _undoService.SaveState();
            GetFillFormat().OneColorGradient(gradientStyle, variant, degree);
        }

        /// <summary>
        /// True when GetPictures finds anything, including group members that hold pictures.
        /// </summary>
        public bool HasPictures() => GetPictures().Any();

        /// <summary>
        /// Collects this shape if it is a picture or a picture placeholder. For a group, it also
        /// collects each member for which HasPictures is true. A member is added as itself, so a
        /// nested group that holds a picture contributes the nested group shape, not the picture
        /// inside it.
        /// </summary>
        public IEnumerable<Shape> GetPictures()
        {
            var pictures = new List<Shape>();
            if (InteropShape.Type == MsoShapeType.msoPicture)
            {
                pictures.Add(InteropShape);
            }

            if (InteropShape.IsPlaceholder() && InteropShape.PlaceholderFormat.Type == Microsoft.Office.Interop.PowerPoint.PpPlaceholderType.ppPlaceholderPicture)
            {
                pictures.Add(InteropShape);
            }

            if (!InteropShape.IsGroup())
            {
                return pictures;
            }

            foreach (var groupChild in GroupItemsOfficeShape.Cast<PptShape>())
            {
                if (groupChild.HasPictures())
                {
                    pictures.Add(groupChild.InteropShape);
                }
            }

            return pictures;
        }

        /// <summary>
        /// Each Get* helper fills its cache field on the first call and returns it afterwards. Some
        /// build on others: TextRange comes from the cached TextFrame, ParagraphFormat from the
        /// cached TextRange, and TextRange2 from the cached TextFrame2.
        /// </summary>
        private Microsoft.Office.Interop.PowerPoint.TextFrame GetTextFrame()
        {
            return _textFrame ?? (_textFrame = InteropShape.TextFrame);
        }

        private Microsoft.Office.Interop.PowerPoint.TextRange GetTextRange()
        {
            return _textRange ?? (_textRange = GetTextFrame().TextRange);
        }

        private Microsoft.Office.Interop.PowerPoint.ParagraphFormat GetParagraphFormat()
        {
            return _paragraphFormat ?? (_paragraphFormat = GetTextRange().ParagraphFormat);
        }

        private Microsoft.Office.Interop.PowerPoint.TextFrame2 GetTextFrame2()
        {
            return _textFrame2 ?? (_textFrame2 = InteropShape.TextFrame2);
        }

        private Microsoft.Office.Interop.PowerPoint.LineFormat GetLineFormat()
        {
            return _lineFormat ?? (_lineFormat = InteropShape.Line);
        }

        private Microsoft.Office.Interop.PowerPoint.FillFormat GetFillFormat()
        {
            return _fillFormat ?? (_fillFormat = InteropShape.Fill);
        }

        /// <summary>
        /// The font fill is taken from the cached TextRange2 of TextFrame2.
        /// </summary>
        private Microsoft.Office.Core.FillFormat GetFontFillFormat()
        {
            return _fontFillFormat ?? (_fontFillFormat = GetTextRange2().Font.Fill);
        }

        private Microsoft.Office.Core.TextRange2 GetTextRange2()
        {
            return _textRange2 ?? (_textRange2 = GetTextFrame2().TextRange);
        }

        /// <summary>
        /// The Characters[-1, -1] range is taken once from the cached TextRange2. It is then reused
        /// by highlight, spacing, underline style, font fill color and Text.
        /// </summary>
        private Microsoft.Office.Core.TextRange2 GetTextRange2Characters()
        {
            return _textRange2Characters ?? (_textRange2Characters = GetTextRange2().Characters[-1, -1]);
        }

        private Microsoft.Office.Interop.PowerPoint.ThreeDFormat GetThreeDFormat()
        {
            return _threeDFormat ?? (_threeDFormat = InteropShape.ThreeD);
        }

        private Microsoft.Office.Interop.PowerPoint.ThreeDFormat GetTextFrame2ThreeDFormat()
        {
            return _textFrame2ThreeDFormat ?? (_textFrame2ThreeDFormat = GetTextFrame2().ThreeD);
        }

        private Microsoft.Office.Interop.PowerPoint.ShadowFormat GetShadowFormat()
        {
            return _shadowFormat ?? (_shadowFormat = InteropShape.Shadow);
        }

        private Microsoft.Office.Interop.PowerPoint.CalloutFormat GetCalloutFormat()
        {
            return _calloutFormat ?? (_calloutFormat = InteropShape.Callout);
        }

        public bool CanGetLineForeColorRgb() => GetLineFormat().ForeColor.CanGetRgb();

        public bool CanGetFillBackColorRgb() => GetFillFormat().BackColor.CanGetRgb();

        public bool CanGetFontColorRgb() => GetTextRange().Font.Color.CanGetRgb();

        /// <summary>
        /// Find results and character ranges are wrapped in new PptTextRange objects. after
        /// defaults to 0, and both match flags default to msoFalse.
        /// </summary>
        public PptTextRange TextFrameTextFind(string findWhat, [In] int after = 0, MsoTriState matchCase = MsoTriState.msoFalse, MsoTriState wholeWords = MsoTriState.msoFalse)
        {
            return new PptTextRange(GetTextRange().Find(findWhat, after, matchCase, wholeWords), _undoService, _colorManager);
        }

        public PptTextRange TextFrameTextCharacters(int start = -1, int length = -1)
        {
            return new PptTextRange(GetTextRange().Characters(start, length), _undoService, _colorManager);
        }

        public Microsoft.Office.Interop.PowerPoint.TextRange Paragraphs(int start = -1, int length = -1)
        {
            return GetTextRange().Paragraphs(start, length);
        }

        /// <summary>
        /// Climbs the Parent chain, stepping over Shape parents such as an enclosing group, until
        /// it reaches a Slide, which it wraps. Any parent that is neither a Slide nor a Shape ends
        /// the walk with null.
        /// </summary>
        public PptSlide GetSlide()
        {
            object parent = InteropShape.Parent;
            while (true)
            {
                switch (parent)
                {
                    case Microsoft.Office.Interop.PowerPoint.Slide slide:
                        return new PptSlide(slide, _undoService, _colorManager);
                    case Shape shape:
                        parent = shape.Parent;
                        break;
                    default:
                        return null;
                }
            }
        }

        public bool HasTextFrame() => InteropShape.HasTextFrame();

        public void FontFillSolid()
        {
            _undoService.SaveState();
            GetFontFillFormat().Solid();
        }

        /// <summary>
        /// Wraps whatever Duplicate returns. No undo state is saved here.
        /// </summary>
        public PptShapeRange Duplicate() => new PptShapeRange(InteropShape.Duplicate(), _undoService, _colorManager);

        public bool IsTitle() => InteropShape.IsTitle();

        public ThemeFontType ThemeFontType() => InteropShape.ThemeFontType();

        public float GetRotateDelta() => InteropShape.GetRotateDelta();

        public void PickupAnimation() => InteropShape.PickupAnimation();

        /// <summary>
        /// ApplyAnimation records undo state; PickupAnimation above does not.
        /// </summary>
        public void ApplyAnimation()
        {
            _undoService.SaveState();
            InteropShape.ApplyAnimation();
        }

        /// <summary>
        /// Looks up the first effect for this shape in the given timing sequence.
        /// </summary>
        public Effect FindFirstAnimation(Microsoft.Office.Interop.PowerPoint.Sequence sequence)
        {
            return sequence.FindFirstAnimationFor(InteropShape);
        }

        public bool IsTable() => InteropShape.IsTable();

        public void MoveToShapePosition(Shape referenceShape)
        {
            // Precondition: the reference shape must not be null, checked by the contract helpers.
            PuContract.RequiresNotNull(PuContract.CheckParam(referenceShape, nameof(referenceShape)));
            // When the aspect ratio is unlocked, the reference size is copied directly, Height
            // before Width. When it is locked, PuSize starts from the reference size,
            // SetPreviewSize is given the current size, and the resulting Width and Height are
            // applied.
            if (InteropShape.LockAspectRatio == MsoTriState.msoFalse)
            {
                Height = referenceShape.Height;
                Width = referenceShape.Width;
            }
            else
            {
                var puSize = new PuSize(referenceShape.Width, referenceShape.Height);
                puSize.SetPreviewSize(Width, Height);
                Width = puSize.Width;
                Height = puSize.Height;
            }

            // After sizing, the position is copied and the shape is sent behind the reference.
            // Each property write records its own undo snapshot, so this method produces several.
            Top = referenceShape.Top;
            Left = referenceShape.Left;
            MoveBackward(referenceShape);
        }


        public void MoveBackward(Shape shapeReference)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(shapeReference, nameof(shapeReference)));

            // Wraps the reference in a temporary PptShape only to read its ZOrderPosition.
            MoveBackward(new PptShape(shapeReference, _undoService, _colorManager));
        }

        public void MoveBackward(PptShape shapeReference)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(shapeReference, nameof(shapeReference)));
            // Steps backward until this shape sits below the reference. The reference's position
            // is reread on each pass because it moves up by one when this shape passes it.
            // Example: self 7 and reference 4 go to 6, then 5, then 4 with the reference now at 5,
            // which ends the loop. If this shape is already behind, nothing happens.
            while (ZOrderPosition >= shapeReference.ZOrderPosition)
            {
                ZOrder(MsoZOrderCmd.msoSendBackward);
            }
        }

        /// <summary>
        /// Brings the shape to the front, then steps it back until its position is at or below
        /// zOrder. If a step leaves the position unchanged, the shape is already at the back and
        /// the loop stops. With five shapes and zOrder 2, the position goes 5, 4, 3, 2.
        /// </summary>
        public void MoveToZOrder(int zOrder)
        {
            ZOrder(MsoZOrderCmd.msoBringToFront);
            int prevZOrder = ZOrderPosition;
            while (ZOrderPosition > zOrder)
            {
                ZOrder(MsoZOrderCmd.msoSendBackward);

                if (ZOrderPosition == prevZOrder)
                {
                    break;
                }

                prevZOrder = ZOrderPosition;
            }
        }

        /// <summary>
        /// With setInFront, if this shape is behind other, other is moved behind it. Without
        /// setInFront, if this shape is in front of other, it is moved behind other. Shapes already
        /// in the wanted order are left alone.
        /// </summary>
        public void FixZOrder(PptShape other, bool setInFront)
        {
            if (setInFront && ZOrderPosition < other.ZOrderPosition)
            {
                other.MoveBackward(this);
            }
            else if (!setInFront && ZOrderPosition > other.ZOrderPosition)
            {
                MoveBackward(other);
            }
        }

        /// <summary>
        /// A null wrapper becomes a null interop shape, which then reaches the not-null contract in
        /// the other overload.
        /// </summary>
        public void MoveToShapePosition(PptShape referenceShape) => MoveToShapePosition(referenceShape?.InteropShape);

        public bool IsLine() => InteropShape.IsLine();

        public bool IsChart() => InteropShape.IsChart();

        public bool CanHaveFill() => InteropShape.CanHaveFill();

        public bool CanHaveLine() => InteropShape.CanHaveLine();

        public bool IsSmartArt() => InteropShape.IsSmartArt();

        /// <summary>
        /// Charts, tables and SmartArt are ruled out first, so the extension check runs only for
        /// other shapes.
        /// </summary>
        public bool HasAdjustments() => !IsChart() && !IsTable() && !IsSmartArt() && InteropShape.HasAdjustments();

        public int GetParentBackgroundFillForeColorRgb()
        {
            // Walks upward from the parent as dynamic until it finds a slide or slide range whose
            // Background.Fill.ForeColor is present, then returns that RGB. The background checks
            // run only on slides, because || stops at the failed type test.
            dynamic parent = Parent;
            while (!IsSlideOrSlideRange(parent) || parent.Background?.Fill?.ForeColor == null)
            {
                parent = parent.Parent;
            }

            return parent.Background.Fill.ForeColor.RGB;
        }

        /// <summary>
        /// Accepts a typed Slide or SlideRange. As a second test, it also accepts an object whose
        /// class name, as reported by TypeDescriptor, is "Slide" or "SlideRange".
        /// </summary>
        private static bool IsSlideOrSlideRange(dynamic obj)
        {
            if (obj == null)
            {
                return false;
            }

            string className = TypeDescriptor.GetClassName(obj);
            return obj is Microsoft.Office.Interop.PowerPoint.Slide || obj is Microsoft.Office.Interop.PowerPoint.SlideRange || className == "Slide" || className == "SlideRange";
        }

        public bool IsPlaceholder() => InteropShape.IsPlaceholder();

        /// <summary>
        /// A shape counts as empty only if it is a visible placeholder that is either a picture
        /// placeholder whose ContainedType is msoAutoShape (or cannot be read), or another
        /// placeholder whose text frame holds zero characters. Any other exception is logged, and
        /// the shape is reported as not empty.
        /// </summary>
        public bool IsEmptyPlaceHolder()
        {
            try
            {
                if (!InteropShape.IsPlaceholder())
                {
                    return false;
                }

                if (InteropShape.PlaceholderFormat.Type == Microsoft.Office.Interop.PowerPoint.PpPlaceholderType.ppPlaceholderPicture)
                {
                    try
                    {
                        // An error while reading ContainedType is ignored, so the picture
                        // placeholder falls through to the visibility test.
                        if (InteropShape.PlaceholderFormat.ContainedType != MsoShapeType.msoAutoShape)
                        {
                            return false;
                        }
                    }
                    catch (Exception)
                    {
                        // ignore if failed to get ContainedType
                    }
                }
                else
                {
                    if (!InteropShape.HasTextFrame())
                    {
                        return false;
                    }

                    if (InteropShape.TextFrame.TextRange.Text.Length != 0)
                    {
                        return false;
                    }
                }

                if (!InteropShape.IsVisible())
                {
                    return false;
                }

                return true;
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
                return false;
            }
        }

        /// <summary>
        /// Scans the text runs from last to first and merges each set of consecutive struck-through
        /// runs into one entry. charactersTaken counts the runs in the current set. The list
        /// therefore comes out in reverse text order, last set first.
        /// </summary>
        public List<PptStrikethroughWord> GetStrikethroughWords()
        {
            // endsWithEmptyStrikeThrough records whether the run before a set ends with a space,
            // and beginsWithEmptyStrikeThrough whether the run after it starts with one. These
            // flags and isBeginning keep their last value from one set to the next.
            bool endsWithEmptyStrikeThrough = false;
            bool beginsWithEmptyStrikeThrough = false;
            bool isBeginning = false;
            bool isEnd = false;
            var beforeStrikeWordsList = new List<PptStrikethroughWord>();
            int charactersTaken = 1;
            for (int i = TextRange2.RunsCount; i >= 1; i--)
            {
                // continueTest is true whenever an earlier run exists.
                bool continueTest = (i > 1) && (i <= TextRange2.RunsCount);

                PptTextRange2 textRangeBefore = null;
                if (continueTest)
                {
                    textRangeBefore = TextRange2.Runs(i - 1);
                    if (textRangeBefore.FontStrikeThrough != MsoTriState.msoTrue)
                    {
                        // Updated only when the previous run is not struck, which is exactly when
                        // run i starts a set.
                        endsWithEmptyStrikeThrough = textRangeBefore.Text.EndsWith(" ");
                    }
                }

                if (i < TextRange2.RunsCount)
                {
                    PptTextRange2 textRangeAfter = TextRange2.Runs(i + 1);
                    // Updated only while charactersTaken is 1, that is, when run i is the last run
                    // of a set, so the flag describes the run after the whole set.
                    if (charactersTaken == 1 && textRangeAfter.FontStrikeThrough != MsoTriState.msoTrue)
                    {
                        beginsWithEmptyStrikeThrough = textRangeAfter.Text.StartsWith(" ");
                    }
                }

                var textRange = TextRange2.Runs(i);
                if (textRange.FontStrikeThrough == MsoTriState.msoTrue)
                {
                    // Run i continues a set that also covers run i-1, so it is only counted. The
                    // entry is created when the loop reaches the first run of the set.
                    if (continueTest && textRangeBefore.FontStrikeThrough == MsoTriState.msoTrue)
                    {
                        charactersTaken++;
                    }
                    else
                    {
                        if (i == 1)
                        {
                            isBeginning = true;
                        }

                        isEnd = (i + charactersTaken - 1) == TextRange2.RunsCount;

                        // The text spans charactersTaken runs, starting at run i.
                        string originalText = TextRange2.Runs(i, charactersTaken).Text;
                        int startIndex = i;
                        // At most one adjoining space is absorbed. At the start of the text, the
                        // following space is added. At the end, the preceding space is added and
                        // startIndex moves back one. In the middle, the following space is added
                        // only if there are spaces on both sides. Example: runs "Hello ", "big"
                        // (struck), " world" give a middle set at run 2 with both flags true, so
                        // the entry is ("big ", 2, 2).
                        if (isBeginning)
                        {
                            if (beginsWithEmptyStrikeThrough)
                            {
                                charactersTaken++;
                                originalText += " ";
                            }
                        }
                        else if (isEnd)
                        {
                            if (endsWithEmptyStrikeThrough && startIndex > 1)
                            {
                                startIndex--;
                                charactersTaken++;
                                originalText = " " + originalText;
                            }
                        }
                        else
                        {
                            if (endsWithEmptyStrikeThrough && beginsWithEmptyStrikeThrough)
                            {
                                charactersTaken++;

                                originalText += " ";
                            }
                        }

                        var strikethroughWord = new PptStrikethroughWord(originalText, startIndex, charactersTaken);
                        beforeStrikeWordsList.Add(strikethroughWord);
                        // Resets the count for the next set.
                        charactersTaken = 1;
                    }
                }
            }

            return beforeStrikeWordsList;
        }

        /// <summary>
        /// The group is formed by name through slide.Shapes.Range, using the cached Name for this
        /// shape and the live names of the others. No undo state is saved here.
        /// </summary>
        public void GroupWith(Microsoft.Office.Interop.PowerPoint.Slide slide, IEnumerable<PptShape> shapes)
        {
            List<string> names = new List<string> { Name };
            names.AddRange(shapes.Select(s => s.InteropShape.Name));
            slide.Shapes.Range(names.ToArray()).Group();
        }

        public override string ToString()
        {
            // Produces the Id and the name, for example "42 : Box".
            return $"{Id} : {Name}";
        }

        public void IncrementRotation(float increment)
        {
            _undoService.SaveState();
            InteropShape.IncrementRotation(increment);
        }

        public PptTextRange FindText(string findWhat)
        {
            return new PptTextRange(GetTextRange().Find(findWhat), _undoService, _colorManager);
        }

        public void SetShapesDefaultProperties()
        {
            _undoService.SaveState();
            InteropShape.SetShapesDefaultProperties();
        }

        public void RemoveRulerIndentation()
        {
            _undoService.SaveState();
            InteropShape.RemoveRulerIndentation();
        }

        /// <summary>
        /// Shapes without a text frame return false. Otherwise, any ruler level whose left margin
        /// is not equal to 0 within EqualsTo's 0.001 tolerance counts. Ruler levels are one-based.
        /// </summary>
        public bool HasRulerIndentation()
        {
            if (!InteropShape.HasTextFrame())
            {
                return false;
            }

            for (int index = 1; index <= GetTextFrame().Ruler.Levels.Count; index++)
            {
                if (!GetTextFrame().Ruler.Levels[index].LeftMargin.EqualsTo(0, 0.001f))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Uses InteropShape.Fill directly instead of the cached fill format.
        /// </summary>
        public void FillWithPicture(string picturePath)
        {
            _undoService.SaveState();
            InteropShape.Fill.UserPicture(picturePath);
        }

        public void Flip(MsoFlipCmd flipCommand)
        {
            _undoService.SaveState();
            InteropShape.Flip(flipCommand);
        }

        /// <summary>
        /// Saves undo state, then wraps the shapes returned by Ungroup in a PptShapeRange.
        /// </summary>
        public PptShapeRange Ungroup()
        {
            _undoService.SaveState();
            return new PptShapeRange(InteropShape.Ungroup(), _undoService, _colorManager);
        }

        public void Copy()
        {
            // Saves no undo state.
            InteropShape.Copy();
        }
    }
}
