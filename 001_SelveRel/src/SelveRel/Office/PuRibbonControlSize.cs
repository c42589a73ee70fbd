/*
 * Sizes a ribbon control can take: regular or large.
 */
namespace SelveRel.Office
{
    public enum PuRibbonControlSize
    {
        RibbonControlSizeRegular = 0,
        RibbonControlSizeLarge = 1
    }
}
