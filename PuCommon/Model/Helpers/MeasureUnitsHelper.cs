namespace PuCommon.Model.Helpers
{
    /// <summary>
    /// Conversions between units of measure.
    /// </summary>
    public static class MeasureUnitsHelper
    {
        private const double POINTS_PER_INCH = 72;
        private const double PIXELS_PER_INCH = 96;

        /// <summary>
        /// Converts pixels to points, at the standard 96 pixels per inch.
        /// </summary>
        /// <param name="pixels">The length in pixels.</param>
        /// <returns>The length in points.</returns>
        public static double PixelToPoints(double pixels)
        {
            return pixels * POINTS_PER_INCH / PIXELS_PER_INCH;
        }

        /// <summary>
        /// Converts points to pixels, at the standard 96 pixels per inch.
        /// </summary>
        /// <param name="points">The length in points.</param>
        /// <returns>The length in pixels.</returns>
        public static double PointsToPixel(double points)
        {
            return points * PIXELS_PER_INCH / POINTS_PER_INCH;
        }
    }
}
