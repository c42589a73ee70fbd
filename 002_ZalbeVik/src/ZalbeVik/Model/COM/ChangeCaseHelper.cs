using System.Globalization;

namespace ZalbeVik.Model.COM
{
    /// <summary>
    /// Changes the case of cell texts.
    /// </summary>
    internal static class ChangeCaseHelper
    {
        /// <summary>
        /// The text of a cell with every letter's case switched (upper to lower and lower to upper).
        /// </summary>
        /// <param name="value">The cell's value; only texts are switched.</param>
        /// <returns>The switched text, or null when the value is not a text.</returns>
        public static string GetToggledStr(object value)
        {
            if (!(value is string text))
            {
                return null;
            }

            var chars = text.ToCharArray();
            for (var i = 0; i < chars.Length; i++)
            {
                chars[i] = char.IsUpper(chars[i])
                    ? char.ToLower(chars[i], CultureInfo.CurrentCulture)
                    : char.ToUpper(chars[i], CultureInfo.CurrentCulture);
            }

            return new string(chars);
        }
    }
}
