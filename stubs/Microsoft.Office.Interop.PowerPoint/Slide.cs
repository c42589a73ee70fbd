// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.Slide (Office can't run here).
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// A slide (or a notes page) of a presentation: its shapes, layout, design, notes, animation and tags.
    /// </summary>
    public class Slide
    {
        private readonly Presentation _presentation;
        private CustomLayout _customLayout;
        private Slide _notesPage;
        private ShapeRange _background;
        private Design _design;

        /// <summary>
        /// Initializes a slide of <paramref name="presentation"/> that follows <paramref name="customLayout"/>.
        /// </summary>
        internal Slide(Presentation presentation, CustomLayout customLayout, int slideId)
        {
            _presentation = presentation;
            _customLayout = customLayout;
            Design = customLayout?.Design;
            SlideID = slideId;
            Name = $"Slide{slideId}";
            Shapes = new Shapes(this, presentation);
            Comments = new Comments();
        }

        /// <summary>
        /// The presentation the slide is in.
        /// </summary>
        public dynamic Parent => _presentation;

        /// <summary>
        /// The application the slide is in.
        /// </summary>
        public Application Application => _presentation.Application;

        /// <summary>
        /// The 1-based position of the slide in the presentation.
        /// </summary>
        public int SlideIndex => _presentation.Slides.Items.IndexOf(this) + 1;

        /// <summary>
        /// The number shown on the slide (slides are numbered from 1).
        /// </summary>
        public int SlideNumber => SlideIndex;

        /// <summary>
        /// The identifier of the slide, unique in the presentation.
        /// </summary>
        public int SlideID { get; }

        /// <summary>
        /// The name of the slide.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The shapes on the slide.
        /// </summary>
        public Shapes Shapes { get; }

        /// <summary>
        /// The tags of the slide.
        /// </summary>
        public Tags Tags { get; } = new Tags();

        /// <summary>
        /// The headers and footers of the slide.
        /// </summary>
        public HeadersFooters HeadersFooters { get; } = new HeadersFooters();

        /// <summary>
        /// The animation timeline of the slide.
        /// </summary>
        public TimeLine TimeLine { get; } = new TimeLine();

        /// <summary>
        /// The transition of the slide in a slide show.
        /// </summary>
        public SlideShowTransition SlideShowTransition { get; } = new SlideShowTransition();

        /// <summary>
        /// The comments on the slide.
        /// </summary>
        public Comments Comments { get; }

        /// <summary>
        /// The layout the slide follows; setting it gives the slide the layout's design.
        /// </summary>
        public CustomLayout CustomLayout
        {
            get => _customLayout ?? throw new COMException("The slide has no layout.");
            set
            {
                // Only the layout and the design change in this stub, whereas PowerPoint also
                // moves and reformats the slide's placeholders to fit the new layout.
                _customLayout = value;
                Design = value.Design;
            }
        }

        /// <summary>
        /// The design of the slide; setting it gives the slide the layout of the same name in the new design (or its first layout).
        /// </summary>
        public Design Design
        {
            get => _design ?? throw new COMException("The slide has no design.");
            set
            {
                _design = value;
                if (_customLayout != null && value != null && _customLayout.Design != value)
                {
                    var layouts = value.SlideMaster.CustomLayouts.Items;
                    _customLayout = layouts.FirstOrDefault(layout => layout.Name == _customLayout.Name) ?? layouts.FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// The layout kind of the slide.
        /// </summary>
        public PpSlideLayout Layout { get; set; } = PpSlideLayout.ppLayoutCustom;

        /// <summary>
        /// The notes page of the slide; its second placeholder holds the notes.
        /// </summary>
        public SlideRange NotesPage
        {
            get
            {
                if (_notesPage == null)
                {
                    _notesPage = new Slide(_presentation, null, SlideID);
                    _notesPage.Shapes.AddPlaceholder(PpPlaceholderType.ppPlaceholderTitle);
                    _notesPage.Shapes.AddPlaceholder(PpPlaceholderType.ppPlaceholderBody);
                }

                return new SlideRange(new[] { _notesPage });
            }
        }

        /// <summary>
        /// The background of the slide, a range of one shape whose fill is the background fill.
        /// </summary>
        public ShapeRange Background
        {
            get
            {
                if (_background == null)
                {
                    var page = _presentation.PageSetup;
                    var shape = new Shape(MsoShapeType.msoAutoShape, default, 0, 0, page.SlideWidth, page.SlideHeight);
                    var light1 = ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeLight1).RGB;
                    shape.Fill.ForeColor.SetThemeColor(MsoThemeColorIndex.msoThemeColorLight1, light1);
                    shape.Line.Visible = MsoTriState.msoFalse;
                    _background = new ShapeRange(new[] { shape });
                }

                return _background;
            }
        }

        /// <summary>
        /// Whether the slide shows the background of its master.
        /// </summary>
        public MsoTriState FollowMasterBackground { get; set; } = MsoTriState.msoTrue;

        /// <summary>
        /// The background style of the slide.
        /// </summary>
        public MsoBackgroundStyleIndex BackgroundStyle { get; set; } = MsoBackgroundStyleIndex.msoBackgroundStylePreset1;

        /// <summary>
        /// The theme colors of the slide (those of its design's master).
        /// </summary>
        public ThemeColorScheme ThemeColorScheme => (_design ?? _presentation.Designs[1]).SlideMaster.Theme.ThemeColorScheme;

        /// <summary>
        /// The presentation the slide is in.
        /// </summary>
        internal Presentation Presentation => _presentation;

        /// <summary>
        /// The layout the slide follows, if any.
        /// </summary>
        internal CustomLayout FollowedLayout => _customLayout;

        /// <summary>
        /// Deletes the slide.
        /// </summary>
        public void Delete()
        {
            _presentation.Slides.Remove(this);
        }

        /// <summary>
        /// Selects the slide in the document window, which then shows it.
        /// </summary>
        public void Select()
        {
            var window = _presentation.Window ?? throw new COMException("The presentation is not shown in a window.");
            window.View.Slide = this;
            window.Selection.SelectSlides(new[] { this });
        }
    }
}
