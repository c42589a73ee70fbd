using PuCommon.Model.Scientific;

namespace PuCommon.Model.Helpers
{
    /// <summary>
    /// Small tests on values.
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// Tells whether a number is set: neither zero nor NaN.
        /// </summary>
        /// <param name="value">The number.</param>
        /// <returns>True when the number is not zero and not NaN.</returns>
        public static bool HasValue(this float value)
        {
            return !float.IsNaN(value) && !value.EqualsTo(0);
        }

        /// <summary>
        /// Tells whether a string is null or empty.
        /// </summary>
        /// <param name="value">The string.</param>
        /// <returns>True when the string is null or empty.</returns>
        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }
    }
}
