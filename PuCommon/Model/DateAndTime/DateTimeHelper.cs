using System;
using System.Globalization;

namespace PuCommon.Model.DateAndTime
{
    /// <summary>
    /// Writes dates as texts that can be read back in any culture, and reads them.
    /// </summary>
    public static class DateTimeHelper
    {
        private const string LONG_DATE_FORMAT = "yyyy-MM-ddTHH:mm:ss";

        /// <summary>
        /// Writes a date and time as "yyyy-MM-ddTHH:mm:ss".
        /// </summary>
        /// <param name="dateTime">The date and time.</param>
        /// <returns>The text.</returns>
        public static string ToLongDate(DateTime dateTime)
        {
            return dateTime.ToString(LONG_DATE_FORMAT, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads a date and time written by <see cref="ToLongDate"/>, or in another invariant form.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="parsed">True when the text is a date.</param>
        /// <returns>The date and time; <see cref="DateTime.MinValue"/> when the text is not a date.</returns>
        public static DateTime Convert(string text, out bool parsed)
        {
            parsed = DateTime.TryParseExact(text, LONG_DATE_FORMAT, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime result)
                     || DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out result);
            return parsed ? result : DateTime.MinValue;
        }
    }
}
