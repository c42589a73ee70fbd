namespace PuCommon.Model.Notifications
{
    /// <summary>
    /// A point on the screen, where a window (a notification, a contextual window) is placed.
    /// </summary>
    public class PuPoint
    {
        /// <summary>
        /// Creates a point.
        /// </summary>
        /// <param name="left">The distance from the left edge of the screen.</param>
        /// <param name="top">The distance from the top edge of the screen.</param>
        public PuPoint(double left, double top)
        {
            Left = left;
            Top = top;
        }

        /// <summary>
        /// The distance from the left edge of the screen.
        /// </summary>
        public double Left { get; set; }

        /// <summary>
        /// The distance from the top edge of the screen.
        /// </summary>
        public double Top { get; }

        /// <summary>
        /// The point as "(left, top)".
        /// </summary>
        /// <returns>The text.</returns>
        public override string ToString()
        {
            return $"({Left}, {Top})";
        }
    }
}
