using System.Reflection;

namespace PowerUser.Model.Library
{
    /// <summary>
    /// An extension of the library loaded from its assembly.
    /// </summary>
    internal class PuLibraryExtension : IPuLibraryExtension
    {
        /// <summary>
        /// Creates an extension.
        /// </summary>
        /// <param name="assembly">The assembly that holds its items.</param>
        public PuLibraryExtension(Assembly assembly)
        {
            Assembly = assembly;
        }

        /// <inheritdoc />
        public Assembly Assembly { get; }
    }
}
