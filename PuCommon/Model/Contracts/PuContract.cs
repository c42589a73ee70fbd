using System;

namespace PuCommon.Model.Contracts
{
    /// <summary>
    /// Checks of the arguments a method is given.
    /// Use: <c>PuContract.RequiresNotNull(PuContract.CheckParam(value, nameof(value)));</c>
    /// </summary>
    public static class PuContract
    {
        /// <summary>
        /// Names an argument for a check.
        /// </summary>
        /// <typeparam name="T">The type of the argument.</typeparam>
        /// <param name="value">The argument.</param>
        /// <param name="name">The name of the parameter.</param>
        /// <returns>The argument with its name, to be checked.</returns>
        public static (T Value, string Name) CheckParam<T>(T value, string name)
        {
            return (value, name);
        }

        /// <summary>
        /// Requires an argument not to be null.
        /// </summary>
        /// <typeparam name="T">The type of the argument.</typeparam>
        /// <param name="param">The argument with its name, from <see cref="CheckParam{T}"/>.</param>
        /// <exception cref="ArgumentNullException">The argument is null.</exception>
        public static void RequiresNotNull<T>((T Value, string Name) param)
        {
            if (param.Value == null)
            {
                throw new ArgumentNullException(param.Name);
            }
        }
    }
}
