namespace PuCommon.Model.Scientific.Geometry
{
    /// <summary>
    /// A rectangle placed on a page, in points: its left and top edges and its size.
    /// </summary>
    public interface IRectangle
    {
        /// <summary>
        /// The position of the left edge.
        /// </summary>
        float Left { get; set; }

        /// <summary>
        /// The position of the top edge.
        /// </summary>
        float Top { get; set; }

        /// <summary>
        /// The width.
        /// </summary>
        float Width { get; set; }

        /// <summary>
        /// The height.
        /// </summary>
        float Height { get; set; }
    }
}
