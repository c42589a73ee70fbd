using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using PuCommon.Model.Notifications;
using PuCommon.Model.Scientific;
using PuCommon.Model.Screens;
using PuCommon.Model.Versions.Office.PU;

namespace PuCommon.Model.Helpers
{
    /// <summary>
    /// Small tests and conversions on values.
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
        /// Tells whether a number is set: neither zero nor NaN.
        /// </summary>
        /// <param name="value">The number.</param>
        /// <returns>True when the number is not zero and not NaN.</returns>
        public static bool HasValue(this double value)
        {
            return !double.IsNaN(value) && !value.EqualsTo(0);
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

        /// <summary>
        /// Counts the runs of two or more spaces (or tabs) in a text.
        /// </summary>
        /// <param name="value">The text.</param>
        /// <returns>The number of runs.</returns>
        public static int CountMultipleSpacesOccurrences(this string value)
        {
            return string.IsNullOrEmpty(value) ? 0 : Regex.Matches(value, @"[^\S\r\v\n]{2,}").Count;
        }

        /// <summary>
        /// Tells whether a path is the path of a file Excel opens: a workbook or a template, with or without macros.
        /// </summary>
        /// <param name="filePath">The path.</param>
        /// <returns>True for the extensions .xlsx, .xlsm, .xlsb, .xls, .xltx, .xltm and .xlt.</returns>
        public static bool HasExcelExtension(this string filePath)
        {
            string[] excelExtensions = { ".xlsx", ".xlsm", ".xlsb", ".xls", ".xltx", ".xltm", ".xlt" };
            return !string.IsNullOrEmpty(filePath)
                   && excelExtensions.Contains(Path.GetExtension(filePath), StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Tells whether a version is more recent than the version of Power-user that runs (a shape made by a
        /// newer Power-user, for example).
        /// </summary>
        /// <param name="version">The version; null for none.</param>
        /// <param name="versionManager">Tells the version of Power-user.</param>
        /// <returns>True when the version is more recent.</returns>
        public static bool IsMoreRecentVersion(this Version version, IVersionManager versionManager)
        {
            return version != null && version > versionManager.CurrentVersion;
        }

        /// <summary>
        /// The number of decimals of a number as it is written, e.g. 2 for 1.25 and 0 for 3.
        /// </summary>
        /// <param name="value">The number.</param>
        /// <returns>The number of decimals.</returns>
        public static int GetDecimalsCount(this double value)
        {
            string text = Math.Abs(value).ToString("R", CultureInfo.InvariantCulture);
            if (text.Contains("E"))
            {
                text = ((decimal)Math.Abs(value)).ToString(CultureInfo.InvariantCulture);
            }

            int separator = text.IndexOf('.');
            return separator < 0 ? 0 : text.Length - separator - 1;
        }

        /// <summary>
        /// Tells whether a text is a number in the culture of the user.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <returns>True when the text is a number.</returns>
        public static bool IsDouble(string text)
        {
            return double.TryParse(text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out _);
        }

        /// <summary>
        /// Converts a length in pixels of the primary screen into logical units (pixels at 96 dots per inch).
        /// </summary>
        /// <param name="pixels">The length in pixels.</param>
        /// <returns>The length in logical units.</returns>
        public static double ScaleToPrimaryScreen(double pixels)
        {
            return pixels / ScreenService.GetDesktopScale();
        }

        /// <summary>
        /// Reads an image file into memory, leaving the file free; notifies the user when the file is not an image.
        /// </summary>
        /// <param name="filePath">The path of the image file.</param>
        /// <param name="notificationManager">Notifies the user of a failure.</param>
        /// <returns>The image; null when the file can't be read as an image.</returns>
        public static Image LoadImageFromPath(string filePath, INotificationManager notificationManager)
        {
            try
            {
                return Image.FromStream(new MemoryStream(File.ReadAllBytes(filePath)));
            }
            catch (Exception exception) when (exception is IOException || exception is ArgumentException || exception is UnauthorizedAccessException)
            {
                notificationManager.AddErrorNotification(exception, true);
                return null;
            }
        }
    }
}
