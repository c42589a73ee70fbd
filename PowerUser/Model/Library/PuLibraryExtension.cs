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
        /// <param name="name">The name of the extension.</param>
        /// <param name="assembly">The assembly that holds its items.</param>
        public PuLibraryExtension(string name, Assembly assembly)
        {
            Name = name;
            Assembly = assembly;
        }

        /// <inheritdoc />
        public string Name { get; }

        /// <inheritdoc />
        public Assembly Assembly { get; }
    }
}
