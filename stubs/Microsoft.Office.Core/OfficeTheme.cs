// Stand-in for Office's Microsoft.Office.Core.OfficeTheme (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The theme of a workbook, document or slide master.
    /// </summary>
    public class OfficeTheme
    {
        /// <summary>
        /// The colors of the theme.
        /// </summary>
        public ThemeColorScheme ThemeColorScheme { get; } = new ThemeColorScheme();
    }
}
