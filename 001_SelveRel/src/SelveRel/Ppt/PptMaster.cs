/*
 * Wraps a slide master. It builds wrappers for its custom layouts, shapes and customer data lazily
 * on first use and caches the theme wrapper. Renaming, deleting and adding a layout each take an
 * undo state first. A layout is added by copying it to the clipboard and pasting it into this
 * master's layouts. The paste is retried after a short blocking wait when it throws a
 * COMException.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Microsoft.Office.Interop.PowerPoint;
using SelveRel.Office;

namespace SelveRel.Ppt;

public class PptMaster : IPptMaster
{
    /// <summary>
    /// The first paste plus up to 5 retries, 100 ms apart, makes at most six attempts and about 500
    /// ms of waiting.
    /// </summary>
    private const int COPY_LAYOUT_RETRIES = 5;
    private const int COPY_LAYOUT_DELAY = 100;
    private readonly IOfficeColorManager _colorManager;
    private readonly Lazy<IPptCustomerData> _customerData;
    private readonly Lazy<IPptCustomLayoutCollection> _customLayouts;
    private readonly Master _master;
    private readonly Lazy<IPptShapeCollection> _shapes;
    private readonly IOfficeUndoService _undoService;

    public PptMaster(Master master, IOfficeUndoService undoService, IOfficeColorManager colorManager)
    {
        _master = master;
        _undoService = undoService;
        _colorManager = colorManager;
        // ToList takes a snapshot on first access, so layouts pasted afterwards by
        // AddLayoutInMaster are missing from the cached collection.
        _customLayouts =
            new System.Lazy<IPptCustomLayoutCollection>(
                () => new PptCustomLayoutCollection(
                    _master.CustomLayouts.OfType<CustomLayout>()
                        .Select(x => new PptCustomLayout(x, _undoService, colorManager)).ToList()));
        _shapes = new Lazy<IPptShapeCollection>(() =>
            new PptShapeCollection(_master.Shapes, _undoService, colorManager));
        _customerData = new Lazy<IPptCustomerData>(() =>
            new PptCustomerData(master.CustomerData, undoService));
    }

    public IPptCustomLayoutCollection CustomLayouts => _customLayouts.Value;

    public IPptShapeCollection Shapes => _shapes.Value;


    #region IPptMaster Members

    public string Name
    {
        get => _master.Name;
        set
        {
            _undoService.SaveState();
            _master.Name = value;
        }
    }

    private IOfficeTheme _theme;
    public IOfficeTheme Theme => _theme ??= new PuOfficeTheme(_master.Theme, _undoService);

    public void Delete()
    {
        _undoService.SaveState();
        _master.Delete();
    }

    public IPptCustomLayout AddLayoutInMaster(IPptCustomLayout layout)
    {
        _undoService.SaveState();
        // The copy must come before TryPasteLayout, because the paste takes the layout from the
        // clipboard.
        layout.Copy();

        return new PptCustomLayout(TryPasteLayout(COPY_LAYOUT_RETRIES), _undoService, _colorManager);
    }

    public void Select()
    {
    }

    #endregion

    #region IViewSlide

    public IPptCustomerData CustomerData => _customerData.Value;

    /// <summary>
    /// This calls itself with retry reduced by one. The when filter stops catching once retry
    /// reaches 0, so the last COMException goes to the caller. Task.Delay(...).Wait() blocks the
    /// calling thread.
    /// </summary>
    private CustomLayout TryPasteLayout(int retry)
    {
        try
        {
            return _master.CustomLayouts.Paste();
        }
        catch (COMException _) when (retry > 0)
        {
            Task.Delay(COPY_LAYOUT_DELAY).Wait();
            return TryPasteLayout(retry - 1);
        }
    }

    #endregion
}
