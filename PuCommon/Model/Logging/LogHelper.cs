using System;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

namespace PuCommon.Model.Logging
{
    /// <summary>
    /// Writes the log of Power-user: one line per entry, appended to PowerUser/PowerUser.log
    /// in the temporary folder of the user (<see cref="Path.GetTempPath"/>).
    /// </summary>
    public static class LogHelper
    {
        private static readonly object _writeLock = new object();
        private static readonly string _logFilePath = Path.Combine(Path.GetTempPath(), "PowerUser", "PowerUser.log");

        /// <summary>
        /// Writes a trace entry (the finest level).
        /// </summary>
        /// <param name="message">The message.</param>
        public static void Trace(string message)
        {
            Write("TRACE", message);
        }

        /// <summary>
        /// Writes a trace entry from a message template whose holes, "{Name}" or "{Name:format}", take the values in order.
        /// </summary>
        /// <param name="messageTemplate">The message template, e.g. "Screens setup : {ScreensSetup:l}".</param>
        /// <param name="propertyValues">The values of the holes, in order.</param>
        public static void Trace(string messageTemplate, params object[] propertyValues)
        {
            int index = 0;
            string message = Regex.Replace(messageTemplate, @"\{[^{}]+\}",
                hole => index < propertyValues.Length ? Convert.ToString(propertyValues[index++], CultureInfo.InvariantCulture) : hole.Value);
            Write("TRACE", message);
        }

        /// <summary>
        /// Writes a debug entry.
        /// </summary>
        /// <param name="message">The message.</param>
        public static void Debug(string message)
        {
            Write("DEBUG", message);
        }

        /// <summary>
        /// Writes an information entry.
        /// </summary>
        /// <param name="message">The message.</param>
        public static void Information(string message)
        {
            Write("INFO", message);
        }

        /// <summary>
        /// Writes a warning entry.
        /// </summary>
        /// <param name="message">The message.</param>
        public static void Warning(string message)
        {
            Write("WARN", message);
        }

        /// <summary>
        /// Writes an error entry.
        /// </summary>
        /// <param name="message">The message.</param>
        public static void Error(string message)
        {
            Write("ERROR", message);
        }

        /// <summary>
        /// Writes an exception: its type, message and stack trace, after a message if one is given.
        /// </summary>
        /// <param name="exception">The exception.</param>
        /// <param name="message">A message written before the exception; none when empty.</param>
        /// <param name="isHandled">True when the caller recovers from the exception: the entry is then a warning, not an error.</param>
        public static void Error(this Exception exception, string message = "", bool isHandled = false)
        {
            string text = string.IsNullOrEmpty(message) ? exception.ToString() : message + Environment.NewLine + exception;
            Write(isHandled ? "WARN" : "ERROR", text);
        }

        private static void Write(string level, string message)
        {
            string line = string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2}{3}",
                DateTime.Now, level, message, Environment.NewLine);
            lock (_writeLock)
            {
                try
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(_logFilePath));
                    File.AppendAllText(_logFilePath, line);
                }
                catch (IOException)
                {
                    // The log is only a help: a log file that can't be written must not stop the caller.
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
        }
    }
}
