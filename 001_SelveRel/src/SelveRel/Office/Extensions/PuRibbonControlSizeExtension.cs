/*
 * Maps the add-in's own ribbon control size onto the Office COM RibbonControlSize enum, throwing
 * InvalidEnumArgumentException for any value other than regular or large.
 */
using System.ComponentModel;
using Microsoft.Office.Core;

namespace SelveRel.Office.Extensions;

public static class PuRibbonControlSizeExtension
{
    public static RibbonControlSize ToComObject(this PuRibbonControlSize ribbonControlSize)
    {
        return ribbonControlSize switch
        {
            PuRibbonControlSize.RibbonControlSizeRegular => RibbonControlSize.RibbonControlSizeRegular,
            PuRibbonControlSize.RibbonControlSizeLarge => RibbonControlSize.RibbonControlSizeLarge,
            _ => throw new InvalidEnumArgumentException()
        };
    }
}
