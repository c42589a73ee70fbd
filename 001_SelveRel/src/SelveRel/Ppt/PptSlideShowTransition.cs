/*
 * Thin wrapper over a slide's interop transition. Reads of the entry effect and the hidden flag
 * pass straight through. Each write first calls SaveState on the undo service so the change can be
 * undone.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using SelveRel.Office;
using SlideShowTransition = Microsoft.Office.Interop.PowerPoint.SlideShowTransition;

namespace SelveRel.Ppt;

public class PptSlideShowTransition : IPptSlideShowTransition
{
    private readonly SlideShowTransition _slideShowTransition;
    private readonly IOfficeUndoService _undoService;

    public PptSlideShowTransition(SlideShowTransition slideShowTransition, IOfficeUndoService undoService)
    {
        this._slideShowTransition = slideShowTransition;
        this._undoService = undoService;
    }

    public PpEntryEffect EntryEffect
    {
        get => this._slideShowTransition.EntryEffect;
        set
        {
            this._undoService.SaveState();
            this._slideShowTransition.EntryEffect = value;
        }
    }

    public MsoTriState Hidden
    {
        get => this._slideShowTransition.Hidden;
        set
        {
            this._undoService.SaveState();
            this._slideShowTransition.Hidden = value;
        }
    }
}
