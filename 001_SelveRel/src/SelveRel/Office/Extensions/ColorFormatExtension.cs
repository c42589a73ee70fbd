/*
 * Extension helpers for Office ColorFormat objects: one hands color assignment to a color manager,
 * the other checks whether a format gives one readable RGB value.
 */
using System;
using Microsoft.Office.Core;
using PuCommon.Model.Coloring;

namespace SelveRel.Office.Extensions;

public static class ColorFormatExtension
{
    public static void SetColor(this ColorFormat colorFormat, PuColor puColor, IOfficeColorManager colorManager)
    {
        // The background style is read from the same format first, so the manager gets it along
        // with the target color.
        colorManager.SetColor(colorFormat, puColor, colorManager.GetBackgroundStyle(colorFormat));
    }

    public static bool CanGetRgb(this ColorFormat colorFormat)
    {
        // Returns false for an RGB equal to int.MinValue, for a mixed color type, or when reading
        // either property throws.
        try
        {
            if (colorFormat.RGB == int.MinValue)
            {
                return false;
            }

            if (colorFormat.Type == MsoColorType.msoColorTypeMixed)
            {
                return false;
            }

            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }
}
