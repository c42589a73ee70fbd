/*
 * Theme color slots numbered 1 to 12, with None at -1 outside that range; GetThemeColorType
 * returns these.
 */
namespace SelveRel.Office
{
    // Type of theme color.
    public enum ThemeColorType
    {
        None = -1,
        Light1 = 1,
        Dark1 = 2,
        Light2 = 3,
        Dark2 = 4,
        Accent1 = 5,
        Accent2 = 6,
        Accent3 = 7,
        Accent4 = 8,
        Accent5 = 9,
        Accent6 = 10,
        Hyperlink = 11,
        FollowedHyperlink = 12,
    }
}
