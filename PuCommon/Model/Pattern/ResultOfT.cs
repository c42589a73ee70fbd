using System;

namespace PuCommon.Model.Pattern
{
    /// <summary>
    /// The outcome of an operation that gives a value: success with the value, or failure with an <see cref="Pattern.Error"/>.
    /// A value, an error or an exception converts to it.
    /// </summary>
    /// <typeparam name="T">The type of the value.</typeparam>
    public sealed class Result<T> : Result
    {
        private readonly T _value;

        internal Result(T value)
            : base(null)
        {
            _value = value;
        }

        private Result(Error error)
            : base(error)
        {
        }

        /// <summary>
        /// Gives the value of a success, or a fallback for a failure.
        /// </summary>
        /// <param name="fallback">The value given for a failure.</param>
        /// <returns>The value or the fallback.</returns>
        public T Reduce(T fallback)
        {
            return IsSuccess ? _value : fallback;
        }

        /// <summary>
        /// A success with a value.
        /// </summary>
        /// <param name="value">The value.</param>
        public static implicit operator Result<T>(T value)
        {
            return new Result<T>(value);
        }

        /// <summary>
        /// A failure with an error.
        /// </summary>
        /// <param name="error">The error.</param>
        public static implicit operator Result<T>(Error error)
        {
            return new Result<T>(error);
        }

        /// <summary>
        /// A failure because of an exception.
        /// </summary>
        /// <param name="exception">The exception.</param>
        public static implicit operator Result<T>(Exception exception)
        {
            return new Result<T>(Error.FromException(exception));
        }
    }
}
