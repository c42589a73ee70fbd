/*
 * Background kinds used by the color manager's setters, palettes and theme locking.
 */
namespace SelveRel.Office
{
    public enum ColorBackgroundStyle
    {
        Unknown,
        Dark,
        Light,
        None,
        BackgroundWhite
    }
}
