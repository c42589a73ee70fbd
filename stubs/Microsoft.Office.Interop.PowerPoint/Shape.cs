// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.Shape (Office can't run here).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// A shape on a slide, master, layout or chart: its geometry, formatting, text and tags.
    /// A group shape holds its shapes in <see cref="GroupItems"/> and takes their bounds as its geometry.
    /// </summary>
    public class Shape
    {
        private readonly TextFrame _textFrame;
        private readonly TextFrame2 _textFrame2;
        private readonly PlaceholderFormat _placeholderFormat;
        private readonly GroupShapes _groupItems;
        private float _left;
        private float _top;
        private float _width;
        private float _height;

        /// <summary>
        /// Initializes a shape of the given kind and geometry that belongs to no collection yet.
        /// </summary>
        internal Shape(MsoShapeType type, MsoAutoShapeType autoShapeType, float left, float top, float width, float height,
            PlaceholderFormat placeholderFormat = null, IEnumerable<Shape> groupItems = null)
        {
            Type = type;
            AutoShapeType = autoShapeType;
            _left = left;
            _top = top;
            _width = width;
            _height = height;
            _placeholderFormat = placeholderFormat;
            var isLine = type == MsoShapeType.msoLine;
            var isGroup = type == MsoShapeType.msoGroup;
            HasTextFrame = isLine || isGroup ? MsoTriState.msoFalse : MsoTriState.msoTrue;
            _textFrame = new TextFrame(this);
            _textFrame2 = new TextFrame2(_textFrame);
            Fill = new FillFormat(this, type == MsoShapeType.msoAutoShape);
            Line = new LineFormat(this, type == MsoShapeType.msoAutoShape || isLine);
            Shadow = new ShadowFormat(this);
            if (isGroup)
            {
                _groupItems = new GroupShapes(this);
                foreach (var item in groupItems ?? Enumerable.Empty<Shape>())
                {
                    _groupItems.Add(item);
                }
            }
        }

        /// <summary>
        /// The slide, master, layout or chart the shape is on.
        /// </summary>
        public dynamic Parent => ParentGroup != null ? ParentGroup.Parent : Owner?.Parent;

        /// <summary>
        /// The name of the shape.
        /// </summary>
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// The identifier of the shape, unique among the shapes of its slide.
        /// </summary>
        public int Id { get; internal set; }

        /// <summary>
        /// The kind of the shape.
        /// </summary>
        public MsoShapeType Type { get; }

        /// <summary>
        /// The geometry of an autoshape.
        /// </summary>
        public MsoAutoShapeType AutoShapeType { get; set; }

        /// <summary>
        /// The distance from the left edge of the slide, in points.
        /// </summary>
        public float Left
        {
            get => IsFilledGroup ? _groupItems.Items.Min(item => item.Left) : _left;
            set
            {
                if (IsFilledGroup)
                {
                    var delta = value - Left;
                    _groupItems.Items.ForEach(item => item.Left += delta);
                }

                _left = value;
            }
        }

        /// <summary>
        /// The distance from the top edge of the slide, in points.
        /// </summary>
        public float Top
        {
            get => IsFilledGroup ? _groupItems.Items.Min(item => item.Top) : _top;
            set
            {
                if (IsFilledGroup)
                {
                    var delta = value - Top;
                    _groupItems.Items.ForEach(item => item.Top += delta);
                }

                _top = value;
            }
        }

        /// <summary>
        /// The width, in points; setting the width of a group scales its shapes.
        /// </summary>
        public float Width
        {
            get => IsFilledGroup ? _groupItems.Items.Max(item => item.Left + item.Width) - Left : _width;
            set
            {
                if (IsFilledGroup && Width > 0)
                {
                    var left = Left;
                    var scale = value / Width;
                    foreach (var item in _groupItems.Items)
                    {
                        item.Left = left + ((item.Left - left) * scale);
                        item.Width *= scale;
                    }
                }

                _width = value;
            }
        }

        /// <summary>
        /// The height, in points; setting the height of a group scales its shapes.
        /// </summary>
        public float Height
        {
            get => IsFilledGroup ? _groupItems.Items.Max(item => item.Top + item.Height) - Top : _height;
            set
            {
                if (IsFilledGroup && Height > 0)
                {
                    var top = Top;
                    var scale = value / Height;
                    foreach (var item in _groupItems.Items)
                    {
                        item.Top = top + ((item.Top - top) * scale);
                        item.Height *= scale;
                    }
                }

                _height = value;
            }
        }

        /// <summary>
        /// The rotation, in degrees.
        /// </summary>
        public float Rotation { get; set; }

        /// <summary>
        /// Whether the shape is flipped around its horizontal axis.
        /// </summary>
        public MsoTriState HorizontalFlip { get; internal set; } = MsoTriState.msoFalse;

        /// <summary>
        /// Whether the shape is flipped around its vertical axis.
        /// </summary>
        public MsoTriState VerticalFlip { get; internal set; } = MsoTriState.msoFalse;

        /// <summary>
        /// Whether the shape is visible.
        /// </summary>
        public MsoTriState Visible { get; set; } = MsoTriState.msoTrue;

        /// <summary>
        /// Whether the shape keeps its proportions when resized.
        /// </summary>
        public MsoTriState LockAspectRatio { get; set; } = MsoTriState.msoFalse;

        /// <summary>
        /// The alternative text of the shape.
        /// </summary>
        public string AlternativeText { get; set; } = string.Empty;

        /// <summary>
        /// The 1-based position of the shape in the z-order of its collection.
        /// </summary>
        public int ZOrderPosition => ParentGroup != null ? ParentGroup._groupItems.Items.IndexOf(this) + 1 : Owner?.IndexOf(this) + 1 ?? 0;

        /// <summary>
        /// Whether the shape has a text frame.
        /// </summary>
        public MsoTriState HasTextFrame { get; }

        /// <summary>
        /// The text frame of the shape.
        /// </summary>
        public TextFrame TextFrame => HasTextFrame == MsoTriState.msoTrue ? _textFrame : throw NotAvailable("text frame");

        /// <summary>
        /// The text frame of the shape, as Office's shared text model shows it.
        /// </summary>
        public TextFrame2 TextFrame2 => HasTextFrame == MsoTriState.msoTrue ? _textFrame2 : throw NotAvailable("text frame");

        /// <summary>
        /// Whether the shape is a table (no shape here is).
        /// </summary>
        public MsoTriState HasTable => MsoTriState.msoFalse;

        /// <summary>
        /// The table of a table shape.
        /// </summary>
        public Table Table => throw NotAvailable("table");

        /// <summary>
        /// Whether the shape is a chart (no shape here is).
        /// </summary>
        public MsoTriState HasChart => MsoTriState.msoFalse;

        /// <summary>
        /// The chart of a chart shape.
        /// </summary>
        public Chart Chart => throw NotAvailable("chart");

        /// <summary>
        /// Whether the shape is a SmartArt graphic (no shape here is).
        /// </summary>
        public MsoTriState HasSmartArt => MsoTriState.msoFalse;

        /// <summary>
        /// The SmartArt graphic of a SmartArt shape.
        /// </summary>
        public SmartArt SmartArt => throw NotAvailable("SmartArt graphic");

        /// <summary>
        /// The fill of the shape.
        /// </summary>
        public FillFormat Fill { get; }

        /// <summary>
        /// The line or outline of the shape.
        /// </summary>
        public LineFormat Line { get; }

        /// <summary>
        /// The shadow of the shape.
        /// </summary>
        public ShadowFormat Shadow { get; }

        /// <summary>
        /// The 3-D formatting of the shape.
        /// </summary>
        public ThreeDFormat ThreeD { get; } = new ThreeDFormat();

        /// <summary>
        /// The glow of the shape.
        /// </summary>
        public GlowFormat Glow { get; } = new GlowFormat();

        /// <summary>
        /// The reflection of the shape.
        /// </summary>
        public ReflectionFormat Reflection { get; } = new ReflectionFormat();

        /// <summary>
        /// The soft edges of the shape.
        /// </summary>
        public SoftEdgeFormat SoftEdge { get; } = new SoftEdgeFormat();

        /// <summary>
        /// The callout formatting of the shape.
        /// </summary>
        public CalloutFormat Callout { get; } = new CalloutFormat();

        /// <summary>
        /// The connections of a connector.
        /// </summary>
        public ConnectorFormat ConnectorFormat { get; } = new ConnectorFormat();

        /// <summary>
        /// The tags of the shape.
        /// </summary>
        public Tags Tags { get; } = new Tags();

        /// <summary>
        /// What a placeholder shape is for.
        /// </summary>
        public PlaceholderFormat PlaceholderFormat => _placeholderFormat ?? throw NotAvailable("placeholder");

        /// <summary>
        /// The link of a linked object (no shape here is linked).
        /// </summary>
        public LinkFormat LinkFormat => throw NotAvailable("linked object");

        /// <summary>
        /// The action settings of the shape.
        /// </summary>
        public ActionSettings ActionSettings { get; } = new ActionSettings();

        /// <summary>
        /// The adjustment values of the shape.
        /// </summary>
        public Adjustments Adjustments { get; } = new Adjustments();

        /// <summary>
        /// The shapes of a group.
        /// </summary>
        public GroupShapes GroupItems => _groupItems ?? throw NotAvailable("group");

        /// <summary>
        /// The collection the shape belongs to; null for the shapes of a group and for shapes not on a slide.
        /// </summary>
        internal Shapes Owner { get; set; }

        /// <summary>
        /// The group the shape belongs to, if any.
        /// </summary>
        internal Shape ParentGroup { get; set; }

        /// <summary>
        /// The presentation the shape is in.
        /// </summary>
        internal Presentation Presentation => ParentGroup != null ? ParentGroup.Presentation : Owner?.Presentation;

        /// <summary>
        /// The document window showing the shape's presentation.
        /// </summary>
        internal DocumentWindow Window => Presentation?.Window ?? throw new COMException("The shape is not in a presentation shown in a window.");

        /// <summary>
        /// The slide the shape is on, if it is on a slide.
        /// </summary>
        internal Slide Slide => Parent as Slide;

        private bool IsFilledGroup => _groupItems != null && _groupItems.Count > 0;

        /// <summary>
        /// Turns the shape by <paramref name="Increment"/> degrees.
        /// </summary>
        public void IncrementRotation(float Increment)
        {
            Rotation = (((Rotation + Increment) % 360) + 360) % 360;
        }

        /// <summary>
        /// Flips the shape around its horizontal or vertical axis.
        /// </summary>
        public void Flip(MsoFlipCmd FlipCmd)
        {
            if (FlipCmd == MsoFlipCmd.msoFlipHorizontal)
            {
                HorizontalFlip = HorizontalFlip == MsoTriState.msoTrue ? MsoTriState.msoFalse : MsoTriState.msoTrue;
            }
            else
            {
                VerticalFlip = VerticalFlip == MsoTriState.msoTrue ? MsoTriState.msoFalse : MsoTriState.msoTrue;
            }
        }

        /// <summary>
        /// Moves the shape in the z-order of its collection.
        /// </summary>
        public void ZOrder(MsoZOrderCmd ZOrderCmd)
        {
            var items = ParentGroup != null ? ParentGroup._groupItems.Items : Owner?.Items ?? throw NotAvailable("shape on a slide");
            Shapes.ZOrder(items, this, ZOrderCmd);
        }

        /// <summary>
        /// Selects the shape in the document window, replacing the selection or adding to it.
        /// </summary>
        public void Select(MsoTriState Replace = MsoTriState.msoTrue)
        {
            Window.Selection.SelectShapes(new[] { this }, Replace != MsoTriState.msoFalse);
        }

        /// <summary>
        /// Deletes the shape.
        /// </summary>
        public void Delete()
        {
            if (ParentGroup != null)
            {
                ParentGroup._groupItems.Items.Remove(this);
                ParentGroup = null;
                return;
            }

            (Owner ?? throw NotAvailable("shape on a slide")).Remove(this);
        }

        /// <summary>
        /// Puts a copy of the shape on the clipboard.
        /// </summary>
        public void Copy()
        {
            var application = Presentation?.Application ?? throw NotAvailable("shape in a presentation");
            application.Clipboard = new List<Shape> { Clone() };
        }

        /// <summary>
        /// Adds a copy of the shape just in front of it.
        /// </summary>
        public ShapeRange Duplicate()
        {
            var owner = Owner ?? throw NotAvailable("shape on a slide");
            var copy = Clone();
            owner.Add(copy, owner.IndexOf(this) + 1);
            return new ShapeRange(new[] { copy });
        }

        /// <summary>
        /// Breaks a group up; returns its shapes, which take its place in the z-order.
        /// </summary>
        public ShapeRange Ungroup()
        {
            var owner = Owner ?? throw NotAvailable("shape on a slide");
            var items = GroupItems.Items.ToList();
            var position = owner.IndexOf(this);
            owner.Remove(this);
            foreach (var item in items)
            {
                item.ParentGroup = null;
                owner.Insert(item, position++);
            }

            return new ShapeRange(items);
        }

        /// <summary>
        /// Keeps the animation of the shape, to apply it to other shapes.
        /// </summary>
        public void PickupAnimation()
        {
            var sequence = Slide?.TimeLine.MainSequence ?? throw NotAvailable("shape on a slide");
            Presentation.Application.PickedUpAnimation = sequence.EffectsOf(this);
        }

        /// <summary>
        /// Gives the shape the animation picked up last, in place of its own.
        /// </summary>
        public void ApplyAnimation()
        {
            var sequence = Slide?.TimeLine.MainSequence ?? throw NotAvailable("shape on a slide");
            var picked = Presentation.Application.PickedUpAnimation ?? throw new COMException("No animation has been picked up.");
            sequence.ReplaceEffectsOf(this, picked);
        }

        /// <summary>
        /// Makes the formatting of the shape the formatting of the shapes added to its presentation from now on.
        /// </summary>
        public void SetShapesDefaultProperties()
        {
            (Presentation ?? throw NotAvailable("shape in a presentation")).DefaultShape = Clone();
        }

        /// <summary>
        /// Writes a picture of the shape's size to <paramref name="PathName"/>. With <see cref="PpExportMode.ppRelativeToSlide"/>
        /// the scale is the size, in pixels, of the whole slide. The picture is blank: nothing is rendered here.
        /// </summary>
        public void Export(string PathName, PpShapeFormat Filter, int ScaleWidth = 0, int ScaleHeight = 0,
            PpExportMode ExportMode = PpExportMode.ppRelativeToSlide)
        {
            if (Filter != PpShapeFormat.ppShapeFormatPNG)
            {
                throw new COMException($"The format {Filter} is not supported.");
            }

            var pageSetup = Presentation?.PageSetup;
            var widthScale = ExportMode == PpExportMode.ppRelativeToSlide && pageSetup != null ? Width / pageSetup.SlideWidth : 1;
            var heightScale = ExportMode == PpExportMode.ppRelativeToSlide && pageSetup != null ? Height / pageSetup.SlideHeight : 1;
            var pixelWidth = Math.Max(1, (int)Math.Round(ScaleWidth * widthScale));
            var pixelHeight = Math.Max(1, (int)Math.Round(ScaleHeight * heightScale));
            using (var bitmap = new System.Drawing.Bitmap(pixelWidth, pixelHeight))
            {
                bitmap.Save(PathName, System.Drawing.Imaging.ImageFormat.Png);
            }
        }

        /// <summary>
        /// A copy of the shape, on no slide.
        /// </summary>
        internal Shape Clone()
        {
            var placeholderFormat = _placeholderFormat == null
                ? null
                : new PlaceholderFormat(_placeholderFormat.Type) { ContainedType = _placeholderFormat.ContainedType };
            var copy = new Shape(Type, AutoShapeType, _left, _top, _width, _height, placeholderFormat, _groupItems?.Items.Select(item => item.Clone()))
            {
                Name = Name,
                Rotation = Rotation,
                HorizontalFlip = HorizontalFlip,
                VerticalFlip = VerticalFlip,
                Visible = Visible,
                LockAspectRatio = LockAspectRatio,
                AlternativeText = AlternativeText,
            };
            copy._textFrame.Text = _textFrame.Text;
            copy.Tags.CopyFrom(Tags);
            copy.Adjustments.CopyFrom(Adjustments);
            copy.CopyFormattingFrom(this);
            return copy;
        }

        /// <summary>
        /// Copies the formatting (fill, line, effects and text formatting) of <paramref name="source"/>.
        /// </summary>
        internal void CopyFormattingFrom(Shape source)
        {
            Fill.CopyFrom(source.Fill);
            Line.CopyFrom(source.Line);
            Shadow.CopyFrom(source.Shadow);
            ThreeD.CopyFrom(source.ThreeD);
            Glow.Radius = source.Glow.Radius;
            Glow.Transparency = source.Glow.Transparency;
            Reflection.Type = source.Reflection.Type;
            SoftEdge.Type = source.SoftEdge.Type;
            Callout.CopyFrom(source.Callout);
            _textFrame.CopyFrom(source._textFrame);
            _textFrame2.CopyFrom(source._textFrame2);
        }

        private static COMException NotAvailable(string what)
        {
            return new COMException($"This member can only be accessed for a {what}.");
        }
    }
}
