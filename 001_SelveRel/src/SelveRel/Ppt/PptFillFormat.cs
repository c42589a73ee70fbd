/*
 * Wraps a PowerPoint interop fill behind IFillFormat, so callers use PuColor and Pu enums instead
 * of Office types. Each setter and each method that changes the fill calls the undo service's
 * SaveState before writing to the interop object, so the state before the change is recorded
 * first. Getters read straight from the interop fill, converting colors and texture alignment as
 * they go. Gradient stops get a wrapper only if the fill is already a gradient at construction, or
 * later when a gradient method turns it into one.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using PuCommon.Model.Coloring;
using PuCommon.Model.Contracts;
using SelveRel.Office;
using SelveRel.Office.EnumsConversion;
using SelveRel.Ppt.Extensions;
using FillFormat = Microsoft.Office.Interop.PowerPoint.FillFormat;

namespace SelveRel.Ppt;

public class PptFillFormat : IFillFormat
{
    private readonly IOfficeColorManager _colorManager;
    private readonly FillFormat _fill;
    /// <summary>
    /// The same undo service and color manager are passed into every OfficeGradientStops wrapper
    /// this class creates, so stop edits go through the same services.
    /// </summary>
    private readonly IOfficeUndoService _undoService;

    public PptFillFormat(FillFormat fill, IOfficeUndoService undoService, IOfficeColorManager colorManager)
    {
        _fill = fill;
        _undoService = undoService;
        _colorManager = colorManager;
        // For any other fill type, GradientStops stays null until a gradient method assigns it.
        // HasGradientDegree is set only here, so it stays false if the fill becomes a gradient
        // later.
        if (fill.Type == MsoFillType.msoFillGradient)
        {
            GradientStops = new OfficeGradientStops(fill.GradientStops, undoService, colorManager);
            HasGradientDegree = GradientStops.HasGradientDegree();
        }
    }

    #region IFillFormat Members

    public float GradientAngle
    {
        get => _fill.GradientAngle;
        set
        {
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
        // ??= keeps an existing wrapper: a fill that was a gradient at construction reuses its
        // first wrapper, and only the first switch to a gradient creates one.
        GradientStops ??= new OfficeGradientStops(_fill.GradientStops, _undoService, _colorManager);
    }

    public void TwoColorGradient(MsoGradientStyle gradientStyle, int variant)
    {
        _undoService.SaveState();
        _fill.TwoColorGradient(gradientStyle, variant);
        GradientStops ??= new OfficeGradientStops(_fill.GradientStops, _undoService, _colorManager);
    }

    public void PresetGradient(MsoGradientStyle gradientStyle, int variant, MsoPresetGradientType presetGradient)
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

    /// <summary>
    /// Both directions go through extension methods that map between the Pu enum and the Office
    /// texture alignment enum.
    /// </summary>
    public PuTextureAlignment TextureAlignment
    {
        get => _fill.TextureAlignment.ToPuTextureAlignment();
        set
        {
            _undoService.SaveState();
            _fill.TextureAlignment = value.ToOfficeTextureAlignment();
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
        // The color is built from RGB together with Brightness and TintAndShade, so a
        // theme-adjusted color keeps its adjustment when read back. The setter hands that work to
        // the SetColor extension and the color manager.
        get => PuColor.CreateFromWin32(_fill.BackColor.RGB, _fill.BackColor.Brightness, _fill.BackColor.TintAndShade);
        set
        {
            _undoService.SaveState();
            _fill.BackColor.SetColor(value, _colorManager);
        }
    }

    public PuColor ForeColor
    {
        get => PuColor.CreateFromWin32(_fill.ForeColor.RGB, _fill.ForeColor.Brightness, _fill.ForeColor.TintAndShade);
        set
        {
            _undoService.SaveState();
            _fill.ForeColor.SetColor(value, _colorManager);
        }
    }

    public MsoGradientStyle GradientStyle => _fill.GradientStyle;
    public OfficeGradientStops GradientStops { get; private set; }
    public bool HasGradientDegree { get; }

    public MsoGradientColorType GradientColorType => _fill.GradientColorType;

    public float GradientDegree => _fill.GradientDegree;

    //Exception if Gradient Angle is unsupported or not applicable
    [SuppressMessage("Design", "CA1031")]
    public bool SupportsAngle()
    {
        // These styles are reported as having no angle without reading the interop property at
        // all.
        if (GradientStyle is MsoGradientStyle.msoGradientFromCenter
            or MsoGradientStyle.msoGradientFromCorner
            or MsoGradientStyle.msoGradientFromTitle)
        {
            return false;
        }

        try
        {
            // The value read is thrown away; only whether the read succeeds matters, and an
            // exception of any type counts as no angle.
            var gradientAngle = GradientAngle;
            return true;
        }
        catch
        {
            return false;
        }
    }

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
    /// The stop is added straight to the interop collection, with the color converted to Win32
    /// form, rather than through the GradientStops wrapper.
    /// </summary>
    public void InsertGradientStop(PuColor color, float position, float transparency, int index, float brightness)
    {
        _undoService.SaveState();
        _fill.GradientStops.Insert2(color.ToWin32Color(), position, transparency, index, brightness);
    }

    /// <summary>
    /// Like insertion, deletion works on the interop collection after the state is saved.
    /// </summary>
    public void DeleteGradientStop(int index)
    {
        _undoService.SaveState();
        _fill.GradientStops.Delete(index);
    }

    public void Patterned(PuPatternType patternType)
    {
        _undoService.SaveState();
        // The pattern is converted to the Office enum before it is applied.
        _fill.Patterned(patternType.ToOfficePatternType());
    }

    #endregion
}
