/*
 * One chart data label whose series name display and text transparency can be set.
 */
namespace SelveRel.Office
{
    public interface IOfficeDataLabel
    {
        bool ShowSeriesName { get; set; }

        float TextTransparency { get; set; }
    }
}
