using System;

namespace PuCommon.Model.Pattern
{
    /// <summary>
    /// The outcome of an operation: success, or failure with an <see cref="Pattern.Error"/>.
    /// </summary>
    public class Result
    {
        /// <summary>
        /// Creates an outcome.
        /// </summary>
        /// <param name="error">The error of a failure; null for a success.</param>
        protected Result(Error error)
        {
            Error = error;
        }

        /// <summary>
        /// True when the operation succeeded.
        /// </summary>
        public bool IsSuccess => Error == null;

        /// <summary>
        /// True when the operation failed.
        /// </summary>
        public bool IsFailure => !IsSuccess;

        /// <summary>
        /// The error of a failure; null for a success.
        /// </summary>
        public Error Error { get; }

        /// <summary>
        /// A success.
        /// </summary>
        /// <returns>The outcome.</returns>
        public static Result Success()
        {
            return new Result(null);
        }

        /// <summary>
        /// A success with a value.
        /// </summary>
        /// <typeparam name="T">The type of the value.</typeparam>
        /// <param name="value">The value.</param>
        /// <returns>The outcome.</returns>
        public static Result<T> Success<T>(T value)
        {
            return new Result<T>(value);
        }

        /// <summary>
        /// A failure because of an exception.
        /// </summary>
        /// <param name="exception">The exception.</param>
        /// <returns>The outcome.</returns>
        public static Result Failure(Exception exception)
        {
            return new Result(Error.FromException(exception));
        }

        /// <summary>
        /// A failure with an error.
        /// </summary>
        /// <param name="error">The error.</param>
        /// <returns>The outcome.</returns>
        public static Result Failure(Error error)
        {
            return new Result(error);
        }
    }
}
