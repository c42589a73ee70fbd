namespace PowerUser.Model.Services
{
    /// <summary>
    /// Keeps the library extensions of the user up to date with the Power-user servers.
    /// </summary>
    public interface IExtensionManagerService
    {
        /// <summary>
        /// Downloads the extensions that the servers offer and the user lacks, at most once a day unless forced.
        /// </summary>
        /// <param name="force">True to ask the servers whatever the time of the last check.</param>
        void DownloadExtensionsIfNeeded(bool force);
    }
}
