/*
 * Wraps an Office FillFormat behind IFillFormat so that each change records an undo point through
 * the undo service before it writes to the fill. Getters read from the fill, converting colors to
 * PuColor and mapping texture alignment and pattern types through conversion helpers. Gradient
 * stops are wrapped lazily. The constructor builds the wrapper only when the fill is already a
 * gradient, and the gradient-setting methods create it later if it is still null. Color setters go
 * through the color manager via the ColorFormat extension.
 */
using Microsoft.Office.Core;
using PuCommon.Model.Coloring;
using SelveRel.Office.EnumsConversion;
using SelveRel.Office.Extensions;

namespace SelveRel.Office;

public class OfficeFillFormat : IFillFormat
{
    private readonly IOfficeColorManager _colorManager;
    private readonly FillFormat _fill;
    private readonly IOfficeUndoService _undoService;

    public OfficeFillFormat(FillFormat fill, IOfficeUndoService undoService, IOfficeColorManager colorManager)
    {
        _fill = fill;
        _undoService = undoService;
        _colorManager = colorManager;
        // HasGradientDegree is worked out once, here, and never recomputed. A fill that was not a
        // gradient when constructed keeps it false, even after a gradient method creates
        // GradientStops.
        if (fill.Type == MsoFillType.msoFillGradient)
        {
            GradientStops = new OfficeGradientStops(fill.GradientStops, undoService, colorManager);
            HasGradientDegree = GradientStops.HasGradientDegree();
        }
    }

    public float GradientAngle
    {
        get => _fill.GradientAngle;
        set
        {
            // SaveState runs before the write so the undo point is taken before the change; every
            // setter and mutating method here follows this order.
            _undoService.SaveState();
            _fill.GradientAngle = value;
        }
    }

    public void UserPicture(string pictureFile)
    {
        _undoService.SaveState();
        _fill.UserPicture(pictureFile);
    }

    public void UserTextured(string pictureFile)
    {
        _undoService.SaveState();
        _fill.UserTextured(pictureFile);
    }

    public void OneColorGradient(MsoGradientStyle gradientStyle, int variant, float degree)
    {
        _undoService.SaveState();
        _fill.OneColorGradient(gradientStyle, variant, degree);
        // ??= keeps any wrapper that already exists; otherwise it wraps the stops collection read
        // after the gradient call.
        GradientStops ??= new OfficeGradientStops(_fill.GradientStops, _undoService, _colorManager);
    }

    public void TwoColorGradient(MsoGradientStyle gradientStyle, int variant)
    {
        _undoService.SaveState();
        _fill.TwoColorGradient(gradientStyle, variant);
        GradientStops ??= new OfficeGradientStops(_fill.GradientStops, _undoService, _colorManager);
    }

    public void PresetGradient(MsoGradientStyle gradientStyle, int variant,
        MsoPresetGradientType presetGradient)
    {
        _undoService.SaveState();
        _fill.PresetGradient(gradientStyle, variant, presetGradient);
        GradientStops ??= new OfficeGradientStops(_fill.GradientStops, _undoService, _colorManager);
    }

    public float TextureOffsetX
    {
        get => _fill.TextureOffsetX;
        set
        {
            _undoService.SaveState();
            _fill.TextureOffsetX = value;
        }
    }

    public float TextureOffsetY
    {
        get => _fill.TextureOffsetY;
        set
        {
            _undoService.SaveState();
            _fill.TextureOffsetY = value;
        }
    }

    public float TextureHorizontalScale
    {
        get => _fill.TextureHorizontalScale;
        set
        {
            _undoService.SaveState();
            _fill.TextureHorizontalScale = value;
        }
    }

    public float TextureVerticalScale
    {
        get => _fill.TextureVerticalScale;
        set
        {
            _undoService.SaveState();
            _fill.TextureVerticalScale = value;
        }
    }

    public PuTextureAlignment TextureAlignment
    {
        // Alignment is converted both ways, so callers only see PuTextureAlignment values.
        get => PuTextureAlignmentConversions.ToPuTextureAlignment(_fill.TextureAlignment);
        set
        {
            _undoService.SaveState();
            _fill.TextureAlignment = PuTextureAlignmentConversions.ToOfficeTextureAlignment(value);
        }
    }

    public float Transparency
    {
        get => _fill.Transparency;
        set
        {
            _undoService.SaveState();
            _fill.Transparency = value;
        }
    }

    public PuColor BackColor
    {
        // Only the RGB is read, and brightness and tint are passed as NaN.
        // OfficeGradientStop.Color, by contrast, reads both from the ColorFormat.
        get => PuColor.CreateFromWin32(_fill.BackColor.RGB, float.NaN, float.NaN);
        set
        {
            _undoService.SaveState();
            _fill.BackColor.SetColor(value, _colorManager);
        }
    }

    public PuColor ForeColor
    {
        get => PuColor.CreateFromWin32(_fill.ForeColor.RGB, float.NaN, float.NaN);
        set
        {
            _undoService.SaveState();
            _fill.ForeColor.SetColor(value, _colorManager);
        }
    }

    public MsoGradientStyle GradientStyle => _fill.GradientStyle;
    /// <summary>
    /// Null until the constructor check or one of the gradient methods sets it, so callers can get
    /// null here.
    /// </summary>
    public OfficeGradientStops GradientStops { get; private set; }
    public bool HasGradientDegree { get; }

    public MsoGradientColorType GradientColorType => _fill.GradientColorType;
    public float GradientDegree => _fill.GradientDegree;
    public int GradientVariant => _fill.GradientVariant;
    public MsoPresetGradientType PresetGradientType => _fill.PresetGradientType;

    public MsoTriState RotateWithObject
    {
        get => _fill.RotateWithObject;
        set
        {
            _undoService.SaveState();
            _fill.RotateWithObject = value;
        }
    }

    /// <summary>
    /// Center, corner and title gradient styles return false at once. For any other style the angle
    /// getter is probed, and an exception while reading it also gives false.
    /// </summary>
    public bool SupportsAngle()
    {
        var result = GradientStyle switch
        {
            MsoGradientStyle.msoGradientFromCenter or MsoGradientStyle.msoGradientFromCorner
                or MsoGradientStyle.msoGradientFromTitle => false,
            _ => true
        };

        if (!result)
        {
            return false;
        }

        try
        {
            // The value is thrown away; the read only tests whether getting the angle throws.
            var value = GradientAngle;
            result = true;
        }
        catch
        {
            result = false;
        }

        return result;
    }

    /// <summary>
    /// Insert gradient stop in the fill
    /// </summary>
    /// <param name="color">Color of gradient stop</param>
    /// <param name="position">Position of gradient stop (from 0 to 1)</param>
    /// <param name="transparency">Transparency of gradient stop (from 0 to 1)</param>
    /// <param name="index">Where to insert gradient stop</param>
    /// <param name="brightness">Brightness of gradient stop (from -1 to 1)</param>
    public void InsertGradientStop(PuColor color, float position, float transparency, int index, float brightness)
    {
        // Goes to _fill.GradientStops directly rather than through the GradientStops wrapper,
        // which may be null, and converts the color to a Win32 integer.
        _undoService.SaveState();
        _fill.GradientStops.Insert2(color.ToWin32Color(), position,
            transparency, index, brightness);
    }

    public void DeleteGradientStop(int index)
    {
        _undoService.SaveState();
        _fill.GradientStops.Delete(index);
    }

    public void Patterned(PuPatternType patternType)
    {
        _undoService.SaveState();
        // The PuPatternType is mapped to the Office pattern type before the fill is patterned.
        _fill.Patterned(PuPatternTypeConversions.ToOfficePatternType(patternType));
    }
}
