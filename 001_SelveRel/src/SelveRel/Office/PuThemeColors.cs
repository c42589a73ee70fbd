/*
 * Record pairing a theme color type with its principal color and its secondary colors.
 */
using System.Collections.Generic;
using PuCommon.Model.Coloring;

namespace SelveRel.Office;

public record PuThemeColors(ThemeColorType ColorType, PuColor PrincipalColor, IList<PuColor> SecondaryColors);
