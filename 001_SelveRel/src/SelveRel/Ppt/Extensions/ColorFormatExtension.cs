/*
 * Extension methods on PowerPoint's ColorFormat: one checks whether a single RGB value can be
 * read, and one sets a color through the supplied color manager.
 */
using System;
using Microsoft.Office.Interop.PowerPoint;
using PuCommon.Model.Coloring;
using SelveRel.Office;

namespace SelveRel.Ppt.Extensions
{
    public static class ColorFormatExtension
    {
        public static bool CanGetRgb(this ColorFormat colorFormat)
        {
            // Reading RGB or Type can throw through COM. Any exception, an int.MinValue RGB and a
            // mixed color type all count as unreadable.
            try
            {
                if (colorFormat.RGB == int.MinValue)
                    return false;
                if (colorFormat.Type == Microsoft.Office.Core.MsoColorType.msoColorTypeMixed)
                    return false;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static void SetColor(this ColorFormat colorFormat, PuColor puColor, IOfficeColorManager colorManager)
        {
            colorManager.SetColorPpt(colorFormat, puColor, colorManager.GetBackgroundStyle(colorFormat));
        }
    }
}
