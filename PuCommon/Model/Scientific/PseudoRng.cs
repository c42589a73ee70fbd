using System;

namespace PuCommon.Model.Scientific
{
    /// <summary>
    /// Draws pseudo-random chances.
    /// </summary>
    public static class PseudoRng
    {
        private static readonly object _lock = new object();
        private static readonly Random _random = new Random();

        /// <summary>
        /// Draws a chance of one in <paramref name="count"/>.
        /// </summary>
        /// <param name="count">The number of equal outcomes, at least 1.</param>
        /// <returns>True once in <paramref name="count"/> draws, on average.</returns>
        public static bool IsRandomOneOf(int count)
        {
            if (count < 1)
            {
                throw new ArgumentOutOfRangeException(nameof(count), count, "The number of outcomes must be at least 1.");
            }

            lock (_lock)
            {
                return _random.Next(count) == 0;
            }
        }
    }
}
