/*
 * The direction in which a series' ApplyErrorBar draws error bars.
 */
namespace SelveRel.Office.Charts
{
    public enum ErrorBarDirection
    {
        X,
        Y,
    }
}
