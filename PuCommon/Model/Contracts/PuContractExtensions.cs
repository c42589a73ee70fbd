namespace PuCommon.Model.Contracts
{
    /// <summary>
    /// The checks of <see cref="PuContract"/> written on the argument: <c>value.CheckParam(nameof(value)).RequiresNotNull()</c>.
    /// </summary>
    public static class PuContractExtensions
    {
        /// <summary>
        /// Names an argument for a check.
        /// </summary>
        /// <typeparam name="T">The type of the argument.</typeparam>
        /// <param name="value">The argument.</param>
        /// <param name="name">The name of the parameter.</param>
        /// <returns>The argument with its name, to be checked.</returns>
        public static (T Value, string Name) CheckParam<T>(this T value, string name)
        {
            return PuContract.CheckParam(value, name);
        }

        /// <summary>
        /// Requires an argument not to be null.
        /// </summary>
        /// <typeparam name="T">The type of the argument.</typeparam>
        /// <param name="param">The argument with its name, from <see cref="CheckParam{T}"/>.</param>
        /// <exception cref="System.ArgumentNullException">The argument is null.</exception>
        public static void RequiresNotNull<T>(this (T Value, string Name) param)
        {
            PuContract.RequiresNotNull(param);
        }
    }
}
