using System;

namespace PuCommon.Model.Scientific
{
    /// <summary>
    /// Comparisons and roundings of floating-point numbers.
    /// </summary>
    public static class NumericExtensions
    {
        private const double DEFAULT_TOLERANCE = 1e-6;

        /// <summary>
        /// Tells whether two numbers are equal within a tolerance.
        /// </summary>
        /// <param name="value">The number.</param>
        /// <param name="other">The number it is compared with.</param>
        /// <param name="tolerance">The largest difference taken as equal.</param>
        /// <returns>True when the numbers differ by no more than the tolerance.</returns>
        public static bool EqualsTo(this float value, float other, float tolerance = (float)DEFAULT_TOLERANCE)
        {
            return Math.Abs(value - other) <= tolerance;
        }

        /// <summary>
        /// Tells whether two numbers are equal within a tolerance.
        /// </summary>
        /// <param name="value">The number.</param>
        /// <param name="other">The number it is compared with.</param>
        /// <param name="tolerance">The largest difference taken as equal.</param>
        /// <returns>True when the numbers differ by no more than the tolerance.</returns>
        public static bool EqualsTo(this double value, double other, double tolerance = DEFAULT_TOLERANCE)
        {
            return Math.Abs(value - other) <= tolerance;
        }

        /// <summary>
        /// Rounds a number to the nearest integer, halves away from zero.
        /// </summary>
        /// <param name="value">The number.</param>
        /// <returns>The nearest integer.</returns>
        public static int Round(this double value)
        {
            return (int)Math.Round(value, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Rounds a number to the nearest integer, halves away from zero.
        /// </summary>
        /// <param name="value">The number.</param>
        /// <returns>The nearest integer.</returns>
        public static int Round(this float value)
        {
            return Round((double)value);
        }
    }
}
