/*
 * Wraps an interop Slide and hands out its parts as wrappers that share the slide's undo service
 * and color manager. Headers and footers, timeline, transition, shapes and comments are built
 * through Lazy on first access. Tags, notes page, background and theme color scheme are cached by
 * null-coalescing assignment on first read. Every setter and mutating method calls SaveState
 * before changing the interop slide. The custom layout and design are read eagerly in the
 * constructor, and COM failures there are swallowed so the getters can try again later.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using PuCommon.Model.Logging;
using SelveRel.Office;
using SelveRel.Office.Extensions;

namespace SelveRel.Ppt;

public class PptSlide : IPptSlide
{
    private readonly IOfficeColorManager _colorManager;
    private readonly Lazy<IPptCommentCollection> _comments;
    private readonly Lazy<IPptHeadersFooters> _headersFooters;
    private readonly Lazy<IPptShapeCollection> _shapes;
    private readonly Slide _slide;
    private readonly Lazy<IPptSlideShowTransition> _slideShowTransition;
    private readonly Lazy<IPptTimeLine> _timeLine;
    private readonly IOfficeUndoService _undoService;
    private IPptCustomLayout? _customLayout;
    private IPptDesign? _design;

    public PptSlide(Slide slide, IOfficeUndoService undoService, IOfficeColorManager colorManager)
    {
        this._slide = slide;
        this._undoService = undoService;
        this._colorManager = colorManager;
        // Each factory reads its interop sub-object only when the wrapper is first requested, so
        // building a slide does not touch those COM properties.
        this._headersFooters = new Lazy<IPptHeadersFooters>(() => new PptHeadersFooters(this._slide.HeadersFooters, this._undoService));
        this._timeLine = new Lazy<IPptTimeLine>(() => new PptTimeLine(this._slide.TimeLine, this._undoService, colorManager));
        this._slideShowTransition =
            new Lazy<IPptSlideShowTransition>(() => new PptSlideShowTransition(this._slide.SlideShowTransition, this._undoService));
        this._shapes = new Lazy<IPptShapeCollection>(() => new PptShapeCollection(this._slide.Shapes, this._undoService, colorManager));
        // Comments are copied into a list the first time they are requested; comments added to or
        // removed from the slide later are not reflected in the cached collection.
        this._comments = new Lazy<IPptCommentCollection>(() => new PptCommentCollection(this._slide.Comments.OfType<Comment>()
            .Select(x => new PptComment(x, this._undoService)).ToList(),
            this._undoService));

        // If reading the custom layout throws a COMException, the field stays null and the
        // CustomLayout getter reads the interop layout again on first access.
        try
        {
            this._customLayout = new PptCustomLayout(this._slide.CustomLayout, this._undoService, colorManager);
        }
        catch (COMException)
        {
            // ignored
        }

        // A failed design read leaves the field null in the same way, and the Design getter
        // retries it.
        try
        {
            this._design = new PptDesign(this._slide.Design, undoService, colorManager);
        }
        catch (COMException)
        {
            // ignored
        }
    }

    public Microsoft.Office.Interop.PowerPoint.Application Application => this._slide.Application;

    public int SlideIndex => this._slide.SlideIndex;

    public int SlideNumber => this._slide.SlideNumber;

    public IPptHeadersFooters HeadersFooters => this._headersFooters.Value;

    public IPptTimeLine TimeLine => this._timeLine.Value;

    public IPptSlideShowTransition SlideShowTransition => this._slideShowTransition.Value;

    public IPptShapeCollection Shapes => this._shapes.Value;

    public string Name
    {
        get => this._slide.Name;
        set
        {
            this._undoService.SaveState();
            this._slide.Name = value;
        }
    }

    public int SlideId => this._slide.SlideID;

    public IPptCommentCollection Comment => this._comments.Value;

    public IPptCustomLayout CustomLayout
    {
        // When construction could not read the layout, this retry is not guarded, so a
        // COMException here reaches the caller.
        get => this._customLayout ??= new PptCustomLayout(this._slide.CustomLayout, this._undoService, this._colorManager);
        set
        {
            // A wrapper without an interop layout is ignored silently: no undo state is saved and
            // the cached layout is kept.
            if (value.InteropCustomLayout is null)
            {
                return;
            }

            this._undoService.SaveState();
            this._customLayout = value;
            this._slide.CustomLayout = value.InteropCustomLayout;
        }
    }

    public bool HasSlideTransitions
    {
        get
        {
            try
            {
                // Any failure while reading the entry effect is logged and reported as no
                // transition.
                return this._slide.SlideShowTransition.EntryEffect != PpEntryEffect.ppEffectNone;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return false;
            }
        }
    }

    public bool HasSlideNotes
    {
        get
        {
            try
            {
                // Notes are read from the second placeholder on the notes page; a missing
                // placeholder or any other exception yields false without logging.
                return !string.IsNullOrEmpty(this._slide.NotesPage.Shapes.Placeholders[2].TextFrame.TextRange.Text);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }

    public PpSlideLayout Layout
    {
        get => this._slide.Layout;
        set
        {
            this._undoService.SaveState();
            this._slide.Layout = value;
        }
    }

    private IPptTags? _tags;

    public IPptTags Tags => this._tags ??= new PptTags(this._slide.Tags, this._undoService);

    private IPptSlideRange? _notesPage;

    /// <summary>
    /// The interop notes page is a SlideRange, so it is wrapped as a slide range, not as a slide.
    /// </summary>
    public IPptSlideRange NotesPage => this._notesPage ??= new PptSlideRange(this._slide.NotesPage, this._undoService, this._colorManager);

    public IPptDesign Design
    {
        get => this._design ??= new PptDesign(this._slide.Design, this._undoService, this._colorManager);
        set
        {
            // Same rule as the layout setter: a wrapper with no interop design changes nothing and
            // records no undo state.
            if (value.InteropDesign is null)
            {
                return;
            }

            this._undoService.SaveState();
            this._design = value;
            this._slide.Design = value.InteropDesign;
        }
    }

    private IPptShapeRange? _background;

    public IPptShapeRange Background => this._background ??= new PptShapeRange(this._slide.Background, this._undoService, this._colorManager);

    public bool FollowMasterBackground
    {
        get => this._slide.FollowMasterBackground.IsTrue();
        set
        {
            this._undoService.SaveState();
            // The bool always maps to msoTrue or msoFalse, so this setter never writes a mixed
            // state.
            this._slide.FollowMasterBackground = value ? MsoTriState.msoTrue : MsoTriState.msoFalse;
        }
    }

    private IThemeColorScheme? _themeColorScheme;

    public IThemeColorScheme ThemeColorScheme => this._themeColorScheme ??= new PuThemeColorScheme(this._slide.ThemeColorScheme, this._undoService);

    public ColorBackgroundStyle BackgroundStyle
    {
        get
        {
            var msoBackgroundStyleIndex = this._slide.BackgroundStyle;
            // Mixed and not-a-preset map to Unknown, presets 1, 2, 5, 6, 9 and 10 map to Light,
            // presets 3, 4, 7, 8, 11 and 12 map to Dark, and any other value throws
            // ArgumentOutOfRangeException.
            switch (msoBackgroundStyleIndex)
            {
                case MsoBackgroundStyleIndex.msoBackgroundStyleMixed or MsoBackgroundStyleIndex.msoBackgroundStyleNotAPreset:
                    return ColorBackgroundStyle.Unknown;
                case MsoBackgroundStyleIndex.msoBackgroundStylePreset1 or MsoBackgroundStyleIndex.msoBackgroundStylePreset2
                    or MsoBackgroundStyleIndex.msoBackgroundStylePreset5 or MsoBackgroundStyleIndex.msoBackgroundStylePreset6
                    or MsoBackgroundStyleIndex.msoBackgroundStylePreset9 or MsoBackgroundStyleIndex.msoBackgroundStylePreset10:
                    return ColorBackgroundStyle.Light;
                case MsoBackgroundStyleIndex.msoBackgroundStylePreset3 or MsoBackgroundStyleIndex.msoBackgroundStylePreset4
                    or MsoBackgroundStyleIndex.msoBackgroundStylePreset7 or MsoBackgroundStyleIndex.msoBackgroundStylePreset8
                    or MsoBackgroundStyleIndex.msoBackgroundStylePreset11 or MsoBackgroundStyleIndex.msoBackgroundStylePreset12:
                    return ColorBackgroundStyle.Dark;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }

    public bool RemoveSlideNotes()
    {
        try
        {
            // Returns early when there are no notes, so no undo state is recorded for a no-op.
            if (!this.HasSlideNotes)
            {
                return false;
            }

            this._undoService.SaveState();
            // Clears the same second notes placeholder that HasSlideNotes reads; any exception is
            // logged and reported as false.
            this._slide.NotesPage.Shapes.Placeholders[2].TextFrame.TextRange.Text = string.Empty;
            return true;
        }
        catch (Exception e)
        {
            LogHelper.Error(e);
            return false;
        }
    }

    public void Delete()
    {
        this._undoService.SaveState();
        this._slide.Delete();
    }

    public void Select()
    {
        this._slide.Select();
    }

    public void InsertNote(string slideNote)
    {
        // The undo state is saved before the try, so a write that fails still leaves an undo
        // entry.
        this._undoService.SaveState();

        try
        {
            // Addresses the second shape on the notes page by shape index, whereas HasSlideNotes
            // and RemoveSlideNotes go through the placeholder index.
            this._slide.NotesPage.Shapes[2].TextFrame.TextRange.Text = slideNote;
        }
        catch (Exception e)
        {
            LogHelper.Error(e);
        }
    }
}
