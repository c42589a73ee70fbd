/*
 * Wraps one Office GradientStop so that each write to position, transparency or color records an
 * undo point first. Color reads combine RGB, brightness and tint-and-shade into a PuColor, and
 * color writes go through the color manager. OfficeGradientStops makes a new instance on every
 * indexer access.
 */
using Microsoft.Office.Core;
using PuCommon.Model.Coloring;
using SelveRel.Office.Extensions;

namespace SelveRel.Office;

public class OfficeGradientStop
{
    private readonly IOfficeColorManager _colorManager;
    private readonly GradientStop _gradientStop;
    private readonly IOfficeUndoService _officeUndoService;

    public OfficeGradientStop(GradientStop gradientStop, IOfficeUndoService officeUndoService,
        IOfficeColorManager colorManager)
    {
        _gradientStop = gradientStop;
        _officeUndoService = officeUndoService;
        _colorManager = colorManager;
    }

    public float Position
    {
        get => _gradientStop.Position;
        set
        {
            _officeUndoService.SaveState();
            _gradientStop.Position = value;
        }
    }

    public float Transparency
    {
        get => _gradientStop.Transparency;
        set
        {
            _officeUndoService.SaveState();
            _gradientStop.Transparency = value;
        }
    }

    public PuColor Color
    {
        get => PuColor.CreateFromWin32(_gradientStop.Color.RGB, _gradientStop.Color.Brightness,
            _gradientStop.Color.TintAndShade);
        set
        {
            _officeUndoService.SaveState();
            _gradientStop.Color.SetColor(value, _colorManager);
        }
    }

    /// <summary>
    /// Brightness alone, from the same ColorFormat as Color; OfficeGradientStops uses it when
    /// copying stops from another collection.
    /// </summary>
    public float ColorBrightness => _gradientStop.Color.Brightness;

    public bool CanGetRgb()
    {
        // Delegates to the extension, so a mixed color or an exception while reading gives false
        // instead of throwing.
        return _gradientStop.Color.CanGetRgb();
    }
}
