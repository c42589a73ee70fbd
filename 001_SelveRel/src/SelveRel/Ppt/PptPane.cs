/*
 * Gives a pane's view type and counts it as master view only for the slide-master and
 * master-thumbnail views.
 */
using Microsoft.Office.Interop.PowerPoint;
using SelveRel.Office;

namespace SelveRel.Ppt;

public class PptPane(Pane pane, IOfficeUndoService undoService) : IPptPane
{
    private readonly Pane _pane = pane;
    private readonly IOfficeUndoService _undoService = undoService;

    public PpViewType ViewType => _pane.ViewType;

    public bool IsInMasterView => ViewType switch
    {
        PpViewType.ppViewSlideMaster or PpViewType.ppViewMasterThumbnails => true,
        _ => false,
    };
}
