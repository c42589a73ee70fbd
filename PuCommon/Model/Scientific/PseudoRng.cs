using System;

namespace PuCommon.Model.Scientific
{
    /// <summary>
    /// Draws pseudo-random chances.
    /// </summary>
    public static class PseudoRng
    {
        private static readonly Random _random = new Random();

        /// <summary>
        /// Draws a chance of one in <paramref name="count"/>.
        /// </summary>
        /// <param name="count">The number of equal outcomes, at least 1.</param>
        /// <returns>True once in <paramref name="count"/> draws, on average.</returns>
        public static bool IsRandomOneOf(int count)
        {
            return _random.Next(count) == 0;
        }
    }
}
