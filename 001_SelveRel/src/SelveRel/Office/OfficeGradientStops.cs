/*
 * Wraps an Office GradientStops collection, saving undo state before each change and handing out
 * stops as OfficeGradientStop wrappers. The loops here index stops from 1. Besides thin insert and
 * delete wrappers, it can trim the collection to two stops and test whether all stops share one
 * RGB. It can also replace its stops from another live collection or from serialized stop data.
 */
using System.Collections.Generic;
using Microsoft.Office.Core;
using PuCommon.Model.Coloring;
using SelveRel.Office.Extensions;
using SelveRel.Office.Serialization;
using GradientStopSerialization = SelveRel.Office.Serialization.GradientStopSerialization;

namespace SelveRel.Office;

public class OfficeGradientStops
{
    private const int MINIMUM_GRADIENTS_COUNT = 2;
    private readonly IOfficeColorManager _colorManager;
    private readonly GradientStops _gradientStops;
    private readonly IOfficeUndoService _officeUndoService;

    public OfficeGradientStops(GradientStops gradientStops, IOfficeUndoService officeUndoService,
        IOfficeColorManager colorManager)
    {
        _gradientStops = gradientStops;
        _officeUndoService = officeUndoService;
        _colorManager = colorManager;
    }

    /// <summary>
    /// A fresh wrapper is built on every access, so two reads of the same index give different
    /// objects.
    /// </summary>
    public OfficeGradientStop this[int index] =>
        new OfficeGradientStop(_gradientStops[index], _officeUndoService, _colorManager);

    public int Count => _gradientStops.Count;

    public void Insert(PuColor color, float position, float transparency = 0, int index = -1)
    {
        _officeUndoService.SaveState();
        _gradientStops.Insert(color.ToWin32Color(), position, transparency, index);
    }

    public void Insert2(PuColor color, float position, float transparency = 0, int index = -1, float brightness = 0)
    {
        _officeUndoService.SaveState();
        _gradientStops.Insert2(color.ToWin32Color(), position, transparency, index, brightness);
    }

    public void ResetToMinimumGradientStops()
    {
        _officeUndoService.SaveState();
        // Deletes from the last index downward while more than two stops remain. For example,
        // Count 5 deletes 5, 4 and 3, leaving stops 1 and 2, and two or fewer stops removes
        // nothing. One undo save covers the whole loop.
        for (var i = _gradientStops.Count; i > MINIMUM_GRADIENTS_COUNT; i--)
        {
            _gradientStops.Delete(i);
        }
    }

    public void Delete(int index = -1)
    {
        _officeUndoService.SaveState();
        _gradientStops.Delete(index);
    }

    public bool HasGradientDegree()
    {
        // int.MinValue means no earlier stop yet, so the first stop only seeds the comparison. The
        // method returns false at the first RGB that differs from the one before it, so an empty
        // or single-stop collection gives true.
        var previousGradientStopColor = int.MinValue;
        foreach (GradientStop gradientStop in _gradientStops)
        {
            if (previousGradientStopColor > int.MinValue && gradientStop.Color.RGB != previousGradientStopColor)
            {
                return false;
            }

            previousGradientStopColor = gradientStop.Color.RGB;
        }

        return true;
    }

    public void UpdateGradientStops(OfficeGradientStops referenceGradientStops)
    {
        // Appends every reference stop after the existing ones, then deletes index 1 once per
        // original stop so only the copies remain. For example, 2 existing and 3 reference stops
        // insert at 3, 4 and 5, then delete index 1 twice, leaving the copies at 1 to 3. Each
        // Insert2 and Delete saves its own undo state.
        var gradientCount = Count;
        for (var i = 1; i <= referenceGradientStops.Count; i++)
        {
            OfficeGradientStop referenceGradientStop = referenceGradientStops[i];
            // The color passed is the base color that ColorHelper derives using the stop's
            // brightness, and that brightness also goes separately to Insert2.
            Insert2(ColorHelper.GetBaseColor(referenceGradientStop.Color, referenceGradientStop.ColorBrightness),
                referenceGradientStop.Position,
                referenceGradientStop.Transparency, i + gradientCount,
                referenceGradientStop.ColorBrightness);
        }

        for (var i = 1; i <= gradientCount; i++)
        {
            Delete(1);
        }
    }

    public void UpdateGradientStops(List<GradientStopSerialization> gradientStops)
    {
        // Needs at least two entries in the list, because entries 0 and 1 overwrite stops 1 and 2
        // in place. Entries from 2 onward are inserted at Office index i, and existing stops
        // beyond the second are not removed. Each property set and insert also saves its own undo
        // state.
        _officeUndoService.SaveState();
        for (var i = 1; i <= MINIMUM_GRADIENTS_COUNT; i++)
        {
            GradientStopSerialization gradientStopSerialization = gradientStops[i - 1];
            this[i].Color = PuColor.CreateFromWin32(gradientStopSerialization.Color,
                gradientStopSerialization.Brightness, gradientStopSerialization.TintAndShade);
            this[i].Position = gradientStopSerialization.Position;
            this[i].Transparency = gradientStopSerialization.Transparency;
        }

        for (var i = 2; i < gradientStops.Count; i++)
        {
            GradientStopSerialization gradientStopSerialization = gradientStops[i];
            Insert2(
                PuColor.CreateFromWin32(gradientStopSerialization.Color, gradientStopSerialization.Brightness,
                    gradientStopSerialization.TintAndShade), gradientStopSerialization.Position,
                gradientStopSerialization.Transparency, i, gradientStopSerialization.Brightness);
        }
    }
}
