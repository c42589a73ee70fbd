namespace SelveRel.Office
{
    using PelvaVik.Model.Coloring;

    public interface IThemeColorScheme
    {
        void ChangeColor(ThemeColorType themeColorType, PuColor newColor);
    }
}
