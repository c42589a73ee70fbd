/*
 * Whether error bar ends carry a cap, for IOfficeSeries.ErrorBarsEndStyle.
 */
namespace SelveRel.Office.Charts
{
    public enum EndStyleCap
    {
        Cap,
        NoCap
    }
}
