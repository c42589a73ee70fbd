namespace SelveRel.Office
{
    /// <summary>
    /// A theme that exposes its color scheme, through which theme colors change.
    /// </summary>
    public interface IOfficeTheme
    {
        IThemeColorScheme ThemeColorScheme { get; }
    }
}
