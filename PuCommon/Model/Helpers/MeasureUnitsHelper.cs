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
        /// Converts points to pixels.
        /// </summary>
        /// <param name="points">The length in points.</param>
        /// <param name="pixelsPerInch">The resolution, in pixels per inch; the standard 96 when not given.</param>
        /// <returns>The length in pixels.</returns>
        public static double PointsToPixel(this double points, double pixelsPerInch = PIXELS_PER_INCH)
        {
            return points * pixelsPerInch / POINTS_PER_INCH;
        }
    }
}
