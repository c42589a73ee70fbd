using System.Collections.Generic;
using System.Linq;

namespace PowerUser.Model.SharedLibraries
{
    /// <summary>
    /// The libraries of a kind shared with the user, as the server last told them.
    /// </summary>
    /// <typeparam name="T">The kind of library.</typeparam>
    public abstract class SharedLibrariesProvider<T>
    {
        private readonly List<T> _sharedLibraries = new List<T>();

        /// <summary>
        /// Gets the shared libraries.
        /// </summary>
        public IEnumerable<T> SharedLibraries => _sharedLibraries;

        /// <summary>
        /// Gets a value indicating whether a library is shared with the user.
        /// </summary>
        public bool HasSharedLibraries => _sharedLibraries.Any();
    }
}
