/*
 * Wraps an Office theme, and each ThemeColorScheme read builds a new wrapper sharing the same undo
 * service.
 */
using Microsoft.Office.Core;

namespace SelveRel.Office;

public class PuOfficeTheme(OfficeTheme officeTheme, IOfficeUndoService undoService) : IOfficeTheme
{
    public IThemeColorScheme ThemeColorScheme => new PuThemeColorScheme(officeTheme.ThemeColorScheme, undoService);
}
