/*
 * Changes one theme scheme color: saves an undo point, maps the theme color type to an Office
 * scheme index and writes the color's Win32 RGB.
 */
using Microsoft.Office.Core;
using PuCommon.Model.Coloring;
using SelveRel.Office.Extensions;

namespace SelveRel.Office;

internal class PuThemeColorScheme(ThemeColorScheme themeColorScheme, IOfficeUndoService undoService)
    : IThemeColorScheme
{
    public void ChangeColor(ThemeColorType themeColorType, PuColor newColor)
    {
        undoService.SaveState();
        themeColorScheme.Colors(themeColorType.ToOfficeColorSchemeIndex()).RGB = newColor.ToWin32Color();
    }
}
