/*
 * Replaces the color in one ThemeColorType slot with a new PuColor.
 */
namespace SelveRel.Office
{
    using PuCommon.Model.Coloring;

    public interface IThemeColorScheme
    {
        void ChangeColor(ThemeColorType themeColorType, PuColor newColor);
    }
}
