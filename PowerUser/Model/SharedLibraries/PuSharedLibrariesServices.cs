using System;
using System.Collections.Generic;
using PowerUser.Model.SharedLibraries.Services;

namespace PowerUser.Model.SharedLibraries
{
    /// <summary>
    /// Keeps the libraries shared with the user, one provider by kind of library.
    /// </summary>
    public class PuSharedLibrariesServices : ISharedLibrariesService
    {
        private readonly Dictionary<Type, object> _providers = new Dictionary<Type, object>();

        /// <inheritdoc />
        public T GetSharedLibraries<T>() where T : class, new()
        {
            lock (_providers)
            {
                if (!_providers.TryGetValue(typeof(T), out var provider))
                {
                    provider = new T();
                    _providers.Add(typeof(T), provider);
                }

                return (T)provider;
            }
        }
    }
}
