/*
 * Reads and sets whether the slide number and the footer are shown, taking a state from the undo
 * service before each write; reads go straight to the interop object.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using SelveRel.Office;

namespace SelveRel.Ppt;

public class PptHeadersFooters(HeadersFooters headersFooters, IOfficeUndoService
    undoService) : IPptHeadersFooters
{
    private readonly HeadersFooters _headersFooters = headersFooters;
    private readonly IOfficeUndoService _undoService = undoService;

    #region IPptHeadersFooters Members

    public MsoTriState SlideNumberVisible
    {
        get => _headersFooters.SlideNumber.Visible;
        set
        {
            // The state is saved before the change, so an undo brings back the earlier visibility.
            _undoService.SaveState();
            _headersFooters.SlideNumber.Visible = value;
        }
    }

    public MsoTriState FooterVisible
    {
        get => _headersFooters.Footer.Visible;
        set
        {
            _undoService.SaveState();
            _headersFooters.Footer.Visible = value;
        }
    }

    #endregion
}
