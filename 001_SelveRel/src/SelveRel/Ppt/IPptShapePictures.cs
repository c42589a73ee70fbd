namespace SelveRel.Ppt
{
    /// <summary>
    /// A PowerPoint shape that can hold pictures.
    /// </summary>
    public interface IPptShapePictures
    {
    }
}
