namespace PowerUser.Model.Services
{
    /// <summary>
    /// Lets a service provider class that implements <see cref="IPuServiceProvider"/> explicitly be asked for services directly.
    /// </summary>
    public static class PuServiceProviderExtensions
    {
        /// <summary>
        /// Gets the service of type <typeparamref name="T"/> in the scope of the active document.
        /// </summary>
        /// <typeparam name="T">The service type.</typeparam>
        /// <param name="serviceProvider">The service provider.</param>
        /// <returns>The service.</returns>
        public static T GetService<T>(this IPuServiceProvider serviceProvider) where T : class
        {
            return serviceProvider.GetService<T>();
        }
    }
}
