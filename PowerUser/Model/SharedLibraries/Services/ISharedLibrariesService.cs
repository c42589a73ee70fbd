namespace PowerUser.Model.SharedLibraries.Services
{
    /// <summary>
    /// Keeps the libraries shared with the user, one provider by kind of library.
    /// </summary>
    public interface ISharedLibrariesService
    {
        /// <summary>
        /// Gets the provider of a kind of shared libraries.
        /// </summary>
        /// <typeparam name="T">The provider.</typeparam>
        /// <returns>The provider, made when first asked.</returns>
        T GetSharedLibraries<T>() where T : class, new();
    }
}
