/*
 * Holds theme color groups and a sub-color count, and finds which theme color type a given color
 * belongs to.
 */
using System.Collections.Generic;
using System.Linq;
using PuCommon.Model.Coloring;

namespace SelveRel.Office;

public class PuThemePalette(int subColorsCount, IEnumerable<PuThemeColors> themeColors)
{
    public int SubColorsCount { get; } = subColorsCount;
    public IEnumerable<PuThemeColors> ThemeColors { get; } = themeColors;

    public ThemeColorType IsInTheme(PuColor color)
    {
        // Checks groups in order and returns the type of the first whose principal or any
        // secondary color equals the input; None if nothing matches or the list is empty.
        foreach (PuThemeColors themeColor in ThemeColors)
        {
            if (themeColor.PrincipalColor.Equals(color) ||
                themeColor.SecondaryColors.Any(c => c.Equals(color)))
            {
                return themeColor.ColorType;
            }
        }

        return ThemeColorType.None;
    }
}
