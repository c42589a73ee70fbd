/*
 * Loads, on the first call, the assembly of each installed library extension from the extensions
 * folder and wraps it as a library extension; later calls return that same list. A name with no
 * matching DLL is logged as a warning and skipped. An assembly that fails to load or wrap is
 * logged as an error and skipped, so the other extensions still load.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using PowerUser.Model.Extensions.Services;
using PuCommon.Model.Logging;

namespace PowerUser.Model.Library
{
    /// <summary>
    /// Loads the assemblies of the installed extensions of the library, from the extensions folder.
    /// </summary>
    public class ExtensionsLoaderService : IExtensionsLoaderService
    {
        private readonly IExtensionsService _extensionsService;
        /// <summary>
        /// Null until the first call to GetLibraryExtensions; after it, the cached list, even when
        /// empty.
        /// </summary>
        private List<IPuLibraryExtension> _extensions;

        /// <summary>
        /// Creates the service.
        /// </summary>
        /// <param name="extensionsService">The service that knows the installed extensions.</param>
        public ExtensionsLoaderService(IExtensionsService extensionsService)
        {
            _extensionsService = extensionsService;
        }

        /// <inheritdoc />
        public IReadOnlyList<IPuLibraryExtension> GetLibraryExtensions()
        {
            if (_extensions != null)
            {
                return _extensions;
            }

            // Set before the loop, so an empty result is cached too and the installed extensions
            // are not listed again.
            _extensions = new List<IPuLibraryExtension>();
            foreach (var name in _extensionsService.GetInstalledExtensions())
            {
                // An extension named X is expected as X.dll directly in the extensions folder.
                var assemblyPath = Path.Combine(_extensionsService.ExtensionsFolderPath, name + ".dll");
                if (!File.Exists(assemblyPath))
                {
                    LogHelper.Warning($"The library extension '{name}' has no assembly: it is not loaded.");
                    continue;
                }

                // A failure in Assembly.LoadFrom or in the PuLibraryExtension constructor lands in
                // the catch below.
                try
                {
                    _extensions.Add(new PuLibraryExtension(Assembly.LoadFrom(assemblyPath)));
                }
                catch (Exception exception)
                {
                    LogHelper.Error(exception, $"The library extension '{name}' could not be loaded");
                }
            }

            return _extensions;
        }
    }
}
