using System;
using System.Runtime.InteropServices;

namespace PuCommon.Model.Pattern
{
    /// <summary>
    /// Why an operation failed: the error a failed <see cref="Result"/> carries.
    /// </summary>
    public sealed class Error
    {
        private Error(ErrorType errorType, string message)
        {
            ErrorType = errorType;
            Message = message;
        }

        /// <summary>
        /// The kind of error.
        /// </summary>
        public ErrorType ErrorType { get; }

        /// <summary>
        /// What went wrong.
        /// </summary>
        public string Message { get; }

        /// <summary>
        /// The error of something that was asked for and does not exist.
        /// </summary>
        /// <returns>The error.</returns>
        public static Error NotFound()
        {
            return new Error(ErrorType.NotFound, "Not found.");
        }

        /// <summary>
        /// The error of a file of user settings that is not valid XML of user settings.
        /// </summary>
        /// <param name="message">Why the file is not valid.</param>
        /// <returns>The error.</returns>
        public static Error UserSettingsXmlInvalid(string message)
        {
            return new Error(ErrorType.UserSettingsXmlInvalid, message);
        }

        /// <summary>
        /// The error of a failed COM call.
        /// </summary>
        /// <param name="exception">The exception the COM call threw.</param>
        /// <returns>The error, with the exception's message and HRESULT.</returns>
        public static Error FromComException(COMException exception)
        {
            return new Error(ErrorType.ComException, $"{exception.Message} (HRESULT 0x{exception.ErrorCode:X8})");
        }

        internal static Error FromException(Exception exception)
        {
            return exception is COMException comException
                ? FromComException(comException)
                : new Error(ErrorType.Exception, $"{exception.GetType().Name}: {exception.Message}");
        }
    }
}
