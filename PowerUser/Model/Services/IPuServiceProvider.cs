namespace PowerUser.Model.Services
{
    /// <summary>
    /// Gives the services of the add-in, each document (scope) having its own scoped services.
    /// </summary>
    public interface IPuServiceProvider
    {
        /// <summary>
        /// Gets the service of type <typeparamref name="T"/> in the scope of the active document.
        /// </summary>
        /// <typeparam name="T">The service type.</typeparam>
        /// <returns>The service.</returns>
        T GetService<T>() where T : class;

        /// <summary>
        /// Gets the service of type <typeparamref name="T"/> in the scope of the given document, or null if the document has no scope.
        /// </summary>
        /// <typeparam name="T">The service type.</typeparam>
        /// <param name="scopeIdentifier">The identifier of the scope (the document).</param>
        /// <returns>The service, or null.</returns>
        T GetService<T>(string scopeIdentifier) where T : class;
    }
}
